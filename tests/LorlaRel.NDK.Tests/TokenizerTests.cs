/*
 * Checks the tokenizer through Execute and its Result list. Each character of the separators
 * string splits on its own. Quoted runs stay whole, and a second Execute replaces the earlier
 * tokens.
 */
using LorlaRel.NDK;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class TokenizerTests
    {
        /// <summary>
        /// Two separators in a row give an empty token. A quoted run keeps its inner space and
        /// loses its quotes. A doubled quote inside quotes comes back as one quote character.
        /// </summary>
        [Theory]
        [InlineData("A=1;B=2;C=3", ";", new[] { "A=1", "B=2", "C=3" })]
        [InlineData("x;;y", ";", new[] { "x", "", "y" })]
        [InlineData("a \"b c\" \"say \"\"hi\"\"\"", " ", new[] { "a", "b c", "say \"hi\"" })]
        [InlineData("1,2 3", ", ", new[] { "1", "2", "3" })]
        public void SplitsAtSeparatorsOutsideQuotes(string text, string separators, string[] expected)
        {
            using (TGIS_Tokenizer tkn = new TGIS_Tokenizer())
            {
                tkn.Execute(text, separators.ToCharArray());

                Assert.Equal(expected.Length, tkn.Result.Count);
                for (int i = 0; i < expected.Length; i++)
                    Assert.Equal(expected[i], tkn.Result.get_Strings(i));
            }
        }

        [Fact]
        public void ExecuteStartsAfresh()
        {
            TGIS_Tokenizer tkn = new TGIS_Tokenizer();
            tkn.Execute("a;b", new[] { ';' });
            // One token left after this call shows that the first call's a and b were cleared.
            tkn.Execute("c", new[] { ';' });

            Assert.Equal(1, tkn.Result.Count);
            Assert.Equal("c", tkn.Result.get_Strings(0));
        }
    }
}
