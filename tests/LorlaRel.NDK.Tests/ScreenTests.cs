/*
 * Runs WinForms screens in process. The legend dialog is prepared on a layer and shown, its
 * private controls are fetched by reflection and edited as a user would, and the layer is checked
 * after OK or Cancel. The zone list of a pixel layer is edited the same way. The legend control is
 * hosted on a form and clicked through its protected OnMouseDown. Application.DoEvents after each
 * Show lets pending window messages run before controls are read or driven.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    // The scale control and the print preview are present only as their start-up units
    // (Units/GisControlScale.cs, Units/GisControlPrintPreview*.cs); the tests start them as the
    // library does, through their class constructors. The legend dialog is opened on a layer
    // (under Xvfb) and driven through its own controls.
    public class ScreenTests
    {
        /// <summary>
        /// One polygon with a caption and a red area colour, so tests can check that both reach the
        /// dialog and come back.
        /// </summary>
        static TGIS_LayerVector RoadsLayer()
        {
            TGIS_LayerVector layer = new TGIS_LayerVector();
            layer.Name = "roads";
            layer.Caption = "Roads";
            TGIS_Shape shp = layer.CreateShape(TGIS_ShapeType.gisShapeTypePolygon);
            shp.AddPart();
            shp.AddPoint(GisDefs.GisPoint(0, 0));
            shp.AddPoint(GisDefs.GisPoint(10, 0));
            shp.AddPoint(GisDefs.GisPoint(10, 10));
            ((TGIS_ParamsSectionVector)layer.Params).Area.Color = Color.Red;
            return layer;
        }

        static T Field<T>(TGIS_ControlLegendForm _form, string _name)
        {
            // GetField returns null for an unknown name, so a renamed control fails here with a
            // NullReferenceException rather than an assertion.
            return (T)typeof(TGIS_ControlLegendForm).GetField(_name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
        }

        [Fact]
        public void LegendDialogShowsTheLayerAndOkWritesTheEditsBack()
        {
            TGIS_LayerVector layer = RoadsLayer();
            using (TGIS_ControlLegendForm frm = new TGIS_ControlLegendForm())
            {
                frm.Prepare(layer, null, null);
                frm.Show();
                Application.DoEvents();

                TextBox caption = Field<TextBox>(frm, "layerCaptionTextBox");
                Assert.Equal("Roads", caption.Text);
                // The area colour is read from the button's Tag, where the dialog is expected to
                // keep it.
                Assert.Equal(Color.Red, (Color)Field<Button>(frm, "AreaColorButton").Tag);

                caption.Text = "Main roads";
                // Duplicate is clicked with the area page selected; after OK the layer must hold a
                // second params section with the same red area.
                Field<TabControl>(frm, "LayerTabs").SelectedTab = Field<TabPage>(frm, "AreaPage");
                Field<Button>(frm, "DuplicateButton").PerformClick();
                Field<Button>(frm, "OkButton").PerformClick();

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("Main roads", layer.Caption);
                // Two sections means the original plus the duplicate made by the button.
                Assert.Equal(2, layer.ParamsList.Count);
                Assert.Equal(Color.Red, ((TGIS_ParamsSectionVector)layer.ParamsList[1]).Area.Color);
            }
        }

        [Fact]
        public void LegendDialogCancelLeavesTheLayerAsItWas()
        {
            TGIS_LayerVector layer = RoadsLayer();
            using (TGIS_ControlLegendForm frm = new TGIS_ControlLegendForm())
            {
                frm.Prepare(layer, null, null);
                frm.Show();
                Application.DoEvents();

                Field<TextBox>(frm, "layerCaptionTextBox").Text = "Main roads";
                Field<TabControl>(frm, "LayerTabs").SelectedTab = Field<TabPage>(frm, "AreaPage");
                Field<Button>(frm, "DuplicateButton").PerformClick();
                // The edits are the same as in the OK test, so Cancel must discard both the new
                // caption and the duplicate section.
                Field<Button>(frm, "CancelButton").PerformClick();

                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                Assert.Equal("Roads", layer.Caption);
                Assert.Equal(1, layer.ParamsList.Count);
            }
        }

        [Fact]
        public void ZoneEditedOnTheGridPageIsWrittenAsMinMaxColourAndLegend()
        {
            using (TGIS_ControlLegendForm frm = new TGIS_ControlLegendForm())
            {
                frm.Prepare(new TGIS_LayerPixel(), null, null);
                frm.Show();
                Application.DoEvents();

                ListBox zones = Field<ListBox>(frm, "ZonesListBox");
                // A zone item is min,max,colour; typing a label with the item selected must append
                // it as a fourth field.
                zones.Items.Add("0,10,#FF0000");
                zones.SelectedIndex = 0;
                Field<TextBox>(frm, "LabelTextBox").Text = "Low";

                Assert.Equal("0,10,#FF0000,Low", zones.Items[0]);
            }
        }

        static object ScaleField()
        {
            // Reads the scale unit's private static thread object so the tests can see it being
            // created, freed and recreated.
            return typeof(GisControlScale).GetField("ThreadInstance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void LegendListsTheViewersLayersAndItsBoxSwitchesALayerOff()
        {
            TGIS_LayerVector layer = RoadsLayer();
            // Only polygons are declared supported, matching the one polygon shape of the layer.
            layer.SupportedShapes = TGIS_ShapeSet.gisShapeTypePolygon;
            TGIS_ViewerWnd viewer = new TGIS_ViewerWnd();
            // The legend gets its size and viewer before it is hosted; the layer is added to the
            // viewer afterwards, which is why Rebuild runs once the form is shown.
            TGIS_ControlLegend legend = new TGIS_ControlLegend { Width = 200, Height = 200, GIS_Viewer = viewer };
            viewer.Add(layer);
            using (Form host = new Form())
            {
                host.Controls.Add(legend);
                host.Show();
                legend.Rebuild();
                Application.DoEvents();

                // The row starts with the +/- box (x 1-14), then the active box (x 15-28).
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(legend, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 7, 0) });

                // The click must both switch the layer off and make it the legend's current layer.
                Assert.False(layer.Active);
                Assert.Same(layer, legend.GIS_Layer);
            }
        }

        [Fact]
        public void ScaleUnitKeepsOneThreadObjectThatFinalizationFreesAndGetRecreates()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisControlScale).TypeHandle);
            // Running the class constructor must leave one thread object in place.
            Assert.IsType<TGIS_ThreadClass>(ScaleField());

            GisControlScale.Finalization();
            Assert.Null(ScaleField());

            // GetThreadInstance must create a new object once finalization has cleared the field,
            // and store it, so the field holds that same object.
            object again = typeof(GisControlScale).GetMethod("GetThreadInstance", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.NotNull(again);
            Assert.Same(again, ScaleField());
        }

        [Fact]
        public void PrintPreviewUnitsStartEachOtherWithoutFailing()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreviewWFrm).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreview).TypeHandle);
            // The test passes if starting both units and then initializing the preview throws
            // nothing.
            GisControlPrintPreview.InitializePreview();
        }
    }
}
