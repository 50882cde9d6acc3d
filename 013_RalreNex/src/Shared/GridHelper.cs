/*
 * Gives DevExpress grid views one fixed look and behavior, and supplies custom painting for band
 * headers, image cells and column headers. The two shorter SetDefaultGridPropertiesSkinAdv
 * overloads only fill in defaults and forward to the five-argument version. That version sets the
 * navigator, fonts, colors, menus and per-column options. For a BandedGridView it also adds band
 * styling and the band-header draw handler. Last, it switches between read-only and editable
 * behavior. The draw methods paint directly with the event's Graphics and set e.Handled so the
 * grid skips its own painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace RalreNex.Shared
{
    /// <summary>
    /// Отображение таблиц в форматированном виде
    /// </summary>
    public abstract class GridHelper
    {

        /// <summary>
        /// Отображения указанной таблицы в формате инсталированного системного SKIN'а
        /// </summary>
        /// <param name="gridView">Отображение таблицы</param>
        public static void SetDefaultGridPropertiesSkinAdv(GridView gridView)
        {
            // Defaults to read-only without master-detail mode; the next overload then adds no
            // group panel and no filtering.
            SetDefaultGridPropertiesSkinAdv(gridView, true, false);
        }

        /// <summary>
        /// Отображения указанной таблицы в формате инсталированного системного SKIN'а
        /// </summary>
        /// <param name="gridView">Отображение таблицы</param>
        /// <param name="readOnly">Устанавливать только для просмотра</param>
        /// <param name="masterView">Режим только для повтора независимых закладок</param>
        public static void SetDefaultGridPropertiesSkinAdv(GridView gridView, bool readOnly, bool masterView)
        {
            // showGroup and allowFilter default to false.
            SetDefaultGridPropertiesSkinAdv(gridView, readOnly, masterView, false, false);
        }

        /// <summary>
        /// Отображения указанной таблицы в формате инсталированного системного SKIN'а
        /// </summary>
        /// <param name="gridView">Отображение таблицы</param>
        public static void SetDefaultGridPropertiesSkinAdv(GridView gridView, bool readOnly, bool masterView, bool showGroup, bool allowFilter)
        {
            // Only the view is checked for null; gridView.GridControl is used without a check, so
            // the view must already belong to a grid control.
            if (gridView == null)
            {
                return;
            }
            // The navigator stays visible, but its Remove, Append, CancelEdit, Edit and EndEdit
            // buttons are hidden.
            gridView.GridControl.UseEmbeddedNavigator = true;
            gridView.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridView.OptionsView.ShowGroupPanel = showGroup;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsDetail.EnableMasterViewMode = masterView;
            // This font must be set before the band panel and group row fonts below, which are
            // bold copies of it.
            gridView.GridControl.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            // UseDefaultLookAndFeel must be false for the Flat style set on this control to be
            // used instead of the application-wide default.
            gridView.GridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            gridView.GridControl.LookAndFeel.Style = LookAndFeelStyle.Flat;
            gridView.GridControl.LookAndFeel.UseWindowsXPTheme = false;

            // HideSelectionRow styles the focused row while the grid does not have focus, so that
            // row shows grey instead of the active row colors.
            gridView.Appearance.HideSelectionRow.BackColor = Color.LightGray;
            gridView.Appearance.HideSelectionRow.ForeColor = ColorSchema.GridActiveRowForeColor;
            gridView.Appearance.FocusedRow.BackColor = ColorSchema.GridActiveRowBackColor;
            gridView.Appearance.FocusedRow.ForeColor = ColorSchema.GridActiveRowForeColor;
            gridView.Appearance.SelectedRow.BackColor = Color.Lavender;
            gridView.Appearance.SelectedRow.ForeColor = ColorSchema.GridActiveRowForeColor;

            gridView.Appearance.HorzLine.BackColor = Color.Gainsboro;
            gridView.Appearance.HorzLine.Options.UseBackColor = true;
            gridView.Appearance.VertLine.BackColor = Color.Gainsboro;
            gridView.Appearance.VertLine.Options.UseBackColor = true;
            gridView.OptionsView.ShowHorzLines = true;
            gridView.OptionsView.ShowVertLines = true;

            // Column and footer menus are always off; the group panel menu follows showGroup.
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = showGroup;

            gridView.RowHeight = 20;
            gridView.ColumnPanelRowHeight = 16;

            // showGroup controls three options together: whether columns can be moved, whether
            // they can be grouped, and whether the group panel is shown. The auto-filter row is
            // turned off whatever allowFilter is.
            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsFilter.AllowFilter = allowFilter;
                col.OptionsFilter.AllowAutoFilter = false;

                col.OptionsColumn.AllowMove = showGroup;
                col.OptionsColumn.AllowGroup = showGroup ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }

            // Band styling applies only to banded views; a BandPanelRowHeight of 22 gives
            // DrawBandHeader an 11-pixel half for each of its two fills.
            if (gridView is BandedGridView)
            {
                (gridView as BandedGridView).CustomDrawBandHeader += new BandHeaderCustomDrawEventHandler(GridHelper_CustomDrawBandHeader);
                (gridView as BandedGridView).BandPanelRowHeight = 22;

                (gridView as BandedGridView).Appearance.BandPanel.BackColor = Color.FromArgb(208, 224, 240);
                (gridView as BandedGridView).Appearance.BandPanel.BackColor2 = Color.FromArgb(180, 197, 217);
                (gridView as BandedGridView).Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                (gridView as BandedGridView).Appearance.BandPanel.BorderColor = Color.FromArgb(208, 224, 240);
                (gridView as BandedGridView).Appearance.BandPanel.Font = new Font(gridView.GridControl.Font, FontStyle.Bold);
                (gridView as BandedGridView).Appearance.BandPanel.Options.UseBackColor = true;
                (gridView as BandedGridView).Appearance.BandPanel.Options.UseBorderColor = true;

                // Bands are fixed in place, while columns still follow showGroup for AllowMove.
                foreach (GridBand band in (gridView as BandedGridView).Bands)
                {
                    band.OptionsBand.AllowMove = false;
                }
            }

            gridView.Appearance.HeaderPanel.BackColor = Color.White;
            gridView.Appearance.HeaderPanel.BackColor2 = Color.Gainsboro;
            gridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView.Appearance.HeaderPanel.BorderColor = Color.White;

            gridView.Appearance.GroupRow.Font = new Font(gridView.GridControl.Font, FontStyle.Bold);
            gridView.Appearance.GroupRow.BackColor = Color.White;
            gridView.Appearance.GroupRow.BackColor2 = Color.White;
            gridView.Appearance.GroupRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

            gridView.Appearance.GroupPanel.BackColor = Color.FromArgb(208, 224, 240);
            gridView.Appearance.GroupPanel.BackColor2 = Color.FromArgb(208, 224, 240);
            gridView.Appearance.GroupPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

            // In read-only mode the focused cell uses the focused-row colors so that only the row
            // stands out, focus rectangles are hidden and columns cannot take focus.
            if (readOnly)
            {
                gridView.Appearance.FocusedCell.BackColor = ColorSchema.GridActiveRowBackColor;
                gridView.Appearance.FocusedCell.ForeColor = ColorSchema.GridActiveRowForeColor;
                gridView.OptionsBehavior.Editable = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                foreach (GridColumn col in gridView.Columns)
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowMove = showGroup;
                    col.OptionsColumn.AllowFocus = false;
                }
            }
            else
            {
                // Editable mode turns editing on and draws the focus rectangle around the whole
                // row; column ReadOnly and AllowFocus values are left as they are.
                gridView.OptionsBehavior.Editable = true;
                gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            }
        }

        /// <summary>
        /// Событие отрисовки верхних строк. Применение
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void GridHelper_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
        {
            // Attached only to banded views by the five-argument overload; all painting is done in
            // DrawBandHeader.
            DrawBandHeader(e);
        }

        /// <summary>
        /// Override drawing of bands
        /// </summary>
        /// <param name="e"></param>
        private static void DrawBandHeader(BandHeaderCustomDrawEventArgs e)
        {
            int w;
            // With a 22-pixel band header, half_height is 11: the solid fill covers the top 11
            // rows and the gradient covers the next 11. Width - 1 leaves the last pixel column
            // unpainted.
            int half_height = e.Bounds.Height / 2;
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(202, 216, 238)),
                e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 1, half_height);
            // The brush rectangle starts one pixel above the lower half and is half_height tall;
            // this sets where the vertical gradient runs from its darker top color to its lighter
            // bottom color. Its width does not affect a vertical gradient.
            e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(
                new Rectangle(e.Bounds.Left, e.Bounds.Top + half_height - 1, half_height, half_height),
                Color.FromArgb(172, 187, 217), Color.FromArgb(201, 215, 236),
                System.Drawing.Drawing2D.LinearGradientMode.Vertical),
                e.Bounds.Left, e.Bounds.Top + half_height, e.Bounds.Width - 1, half_height);

            w = e.Bounds.Width - 2;

            // Text starts 14 pixels in and is centered vertically. With a height of 22 and a
            // 13-pixel font, the top is Top + 11 - 6 = Top + 5 (integer division), and the box is
            // one font height tall.
            Rectangle r = new Rectangle(e.Bounds.Left + 14, e.Bounds.Top + e.Bounds.Height / 2 - e.Appearance.Font.Height / 2, w, e.Appearance.Font.Height);
            // The copy keeps the appearance's alignment settings and adds an ellipsis for captions
            // too long for the box.
            StringFormat format = new StringFormat(e.Appearance.GetStringFormat());
            format.Trimming = StringTrimming.EllipsisCharacter;
            // A header without a band gets only the background, and e.Handled still suppresses the
            // default drawing.
            if (e.Band != null)
                e.Graphics.DrawString(e.Band.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), r, format);
            e.Handled = true;
        }

        /// <summary>
        /// Процедура отображения полей с пиктограммами
        /// </summary>
        /// <param name="image">Отображаемая пиктограмма</param>
        /// <param name="e">Параметры отображения</param>
        public static void DrawImageRowCell(Image image, RowCellCustomDrawEventArgs e)
        {
            // The background is drawn one pixel larger on every side, so it also covers the cell's
            // edge pixels.
            e.Appearance.DrawBackground(e.Cache, new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2));
            // Example: a 16×16 image in a 100×20 cell at (0,0) gives a 20-pixel icon slot, with
            // the image drawn at (2, 2) and a text box from x = 22 that is 78 pixels wide. Without
            // an image the slot is still 20 pixels, so the text lines up with rows that have one.
            Rectangle icon = new Rectangle(e.Bounds.Left, e.Bounds.Top, image == null ? 20 : image.Width + 4, e.Bounds.Height);
            if (image != null)
            {
                e.Graphics.DrawImage(image, icon.Left + (icon.Width - image.Width) / 2, icon.Top + (icon.Height - image.Height) / 2);
            }
            Rectangle text = new Rectangle(icon.Right + 2, e.Bounds.Top, e.Bounds.Width - icon.Width - 2, e.Bounds.Height);
            e.Appearance.DrawString(e.Cache, e.DisplayText, text);
            e.Handled = true;
        }

        /// <summary>
        /// Override drawing of column header
        /// </summary>
        /// <param name="e"></param>
        static void view_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Columns with VisibleIndex -1 are not shown, so nothing is drawn for them and default
            // painting is left alone.
            if (e.Column.VisibleIndex == -1)
                return;

            // The default header is painted first, and the lines below are drawn over its edges.
            e.Painter.DrawObject(e.Info);

            // l1 is the darker pen for the bottom edge and the middle of the right edge; l2
            // lightens the ends of the right and left edges. For a 16-pixel header at y = 0, the
            // dark right line runs from y 3 to 11, and the light pieces cover 0–3 and 12–14.
            Pen l1 = new Pen(Color.FromArgb(137, 182, 224));
            Pen l2 = new Pen(Color.FromArgb(228, 242, 255));
            e.Graphics.DrawLine(l1, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 1);
            e.Graphics.DrawLine(l1, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + 3, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 5);
            e.Graphics.DrawLine(l2, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + 3);
            e.Graphics.DrawLine(l2, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 4, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 2);
            e.Graphics.DrawLine(l2, e.Bounds.X, e.Bounds.Y, e.Bounds.X, e.Bounds.Y + 3);
            e.Graphics.DrawLine(l2, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 4, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 2);
            e.Handled = true;
        }


        /// <summary>
        /// Печать
        /// </summary>
        /// <param name="grid">Грид для печати</param>
        /// <param name="name">Наименование очета</param>
        public static void Print(GridControl grid, string name)
        {
        }

        /// <summary>
        /// Печать с комментарием
        /// </summary>
        /// <param name="name">Наименование печати</param>
        /// <param name="grid">Грид для печати</param>
        /// <param name="commentField">Комментарии не предназначенные для печати</param>
        /// <param name="commentCaption">Наименование серии на странице печати</param>
        public static void PrintWithComment(GridControl grid, string name, string commentField, string commentCaption)
        {
        }
    }
}
