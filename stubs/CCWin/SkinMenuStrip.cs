// Stand-in for the CCWin skin library's menu strip (CCWin.SkinControl.SkinMenuStrip): a MenuStrip
// whose colours are drawn by a plain renderer; its shapes, radii and images are only kept.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinMenuStrip : MenuStrip
    {
        public SkinMenuStrip()
        {
            Renderer = new SkinMenuRenderer(this);
        }

        // The Base* colours dress the strip's own items, the others the drop-down items
        // (every item when SkinAllColor is set); Base and Back fill the strip and its drop-downs.
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public Color BaseHoverFore { get; set; }
        public Color BaseItemHover { get; set; }
        public Color BaseItemPressed { get; set; }
        public Color BaseItemBorder { get; set; }
        public Color BaseItemSplitter { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Color Back { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Arrow { get; set; }
        public bool SkinAllColor { get; set; }

        public Color BaseForeAnamorphosisColor { get; set; }
        public Color TitleColor { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public int BackRadius { get; set; }
        public int BaseItemRadius { get; set; }
        public int ItemRadius { get; set; }
        public int TitleRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Image BaseItemDown { get; set; }
        public Image BaseItemMouse { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    /// <summary>Fills backgrounds and colours text with the strip's colours; an unset (empty) colour draws nothing.</summary>
    internal class SkinMenuRenderer : ToolStripRenderer
    {
        private readonly SkinMenuStrip strip;

        public SkinMenuRenderer(SkinMenuStrip strip) { this.strip = strip; }

        private bool IsBase(ToolStripItem item) { return !item.IsOnDropDown && !strip.SkinAllColor; }

        private static void Fill(Graphics g, Color c, Rectangle r)
        {
            if (c.A == 0) return;
            using (SolidBrush b = new SolidBrush(c)) g.FillRectangle(b, r);
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Fill(e.Graphics, e.ToolStrip is ToolStripDropDown ? strip.Back : strip.Base, e.AffectedBounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected && !e.Item.Pressed) return;
            bool isBase = IsBase(e.Item);
            Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
            Fill(e.Graphics, e.Item.Pressed ? (isBase ? strip.BaseItemPressed : strip.ItemPressed) : (isBase ? strip.BaseItemHover : strip.ItemHover), r);
            Color border = isBase ? strip.BaseItemBorder : strip.ItemBorder;
            if ((isBase ? strip.BaseItemBorderShow : strip.ItemBorderShow) && border.A > 0)
                using (Pen p = new Pen(border)) e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            bool isBase = IsBase(e.Item), hot = e.Item.Selected || e.Item.Pressed;
            Color c = hot ? (isBase ? strip.BaseHoverFore : strip.HoverFore) : (isBase ? strip.BaseFore : strip.Fore);
            if (!c.IsEmpty) e.TextColor = c;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            if (!strip.Arrow.IsEmpty) e.ArrowColor = strip.Arrow;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Color c = e.Item.IsOnDropDown ? strip.DropDownImageSeparator : strip.BaseItemSplitter;
            int y = e.Item.Height / 2;
            Fill(e.Graphics, c, e.Vertical ? new Rectangle(e.Item.Width / 2, 0, 1, e.Item.Height) : new Rectangle(0, y, e.Item.Width, 1));
        }
    }
}
