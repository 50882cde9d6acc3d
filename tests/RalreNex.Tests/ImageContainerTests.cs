/*
 * Shows an ImageContainer on a form and checks that it holds exactly two picture boxes. These
 * boxes show its Splash and About images, and both images have fixed pixel sizes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalreNex;
using Xunit;

namespace RalreNex.Tests
{
    public class ImageContainerTests
    {
        [Fact]
        public void ShowsSplashAndAboutPictures()
        {
            using (var container = new ImageContainer())
            using (var form = new Form())
            {
                form.Controls.Add(container);
                // The container sits in a shown form before its pictures are checked.
                form.Show();

                PictureBox[] boxes = container.Controls.OfType<PictureBox>().ToArray();
                Assert.Equal(2, boxes.Length);
                // The same image objects must be shown, not copies.
                Assert.Same(container.Splash, boxes.Single(b => b.Name == "m_picSplash").Image);
                Assert.Same(container.About, boxes.Single(b => b.Name == "m_picAbout").Image);
                Assert.Equal(new Size(439, 315), container.Splash.Size);
                Assert.Equal(new Size(409, 130), container.About.Size);
            }
        }
    }
}
