using System.Reflection;
using System.Runtime.CompilerServices;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    // The scale control and the print preview are present only as their start-up units
    // (Units/GisControlScale.cs, Units/GisControlPrintPreview*.cs); the tests start them as the
    // library does, through their class constructors.
    public class ScreenTests
    {
        static object ScaleField()
        {
            return typeof(GisControlScale).GetField("ThreadInstance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void ScaleUnitKeepsOneThreadObjectThatFinalizationFreesAndGetRecreates()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisControlScale).TypeHandle);
            Assert.IsType<TGIS_ThreadClass>(ScaleField());

            GisControlScale.Finalization();
            Assert.Null(ScaleField());

            object again = typeof(GisControlScale).GetMethod("GetThreadInstance", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.NotNull(again);
            Assert.Same(again, ScaleField());
        }

        [Fact]
        public void PrintPreviewUnitsStartEachOtherWithoutFailing()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreviewWFrm).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreview).TypeHandle);
            GisControlPrintPreview.InitializePreview();
        }
    }
}
