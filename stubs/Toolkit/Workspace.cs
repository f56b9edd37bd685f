// Stand-in for the UI toolkit's workspace (DMS.Components.Workspace): cells (navigators) laid out by a tree of
// sequences, each splitting its space by the children's star sizes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;

namespace DMS.Components.Workspace
{
    /// <summary>A navigator placed by its workspace; Visible is its own setting and takes it out of the layout.</summary>
    public class KryptonWorkspaceCell : KryptonNavigator
    {
        bool _visible = true;
        public new bool Visible { get => _visible; set { _visible = value; base.Visible = value; Parent?.PerformLayout(); } }
        public bool AllowPageDrag { get; set; }
        public bool AllowTabFocus { get; set; }
        public bool DisposeOnRemove { get; set; }
        public string StarSize { get; set; } = "50*,50*";
        public string UniqueName { get; set; }
    }

    public class KryptonWorkspaceSequence : Component
    {
        internal KryptonWorkspaceSequence Up;
        public KryptonWorkspaceSequence()
        {
            Children = new ItemList<Component>
            {
                Added = c => { if (c is KryptonWorkspaceSequence s) s.Up = this; },
                Changed = () => Workspace?.PerformLayout(),
            };
        }
        internal KryptonWorkspace Workspace => Up != null ? Up.Workspace : WorkspaceControl;
        public ItemList<Component> Children { get; }
        public Orientation Orientation { get; set; }
        public string StarSize { get; set; } = "50*,50*";
        public string UniqueName { get; set; }
        public KryptonWorkspace WorkspaceControl { get; set; }
    }

    public class KryptonWorkspace : Panel, ISupportInitialize
    {
        const int Gap = 4;
        public KryptonWorkspace() { Root = new KryptonWorkspaceSequence { WorkspaceControl = this }; }
        public KryptonWorkspaceSequence Root { get; }
        public SeparatorStyle SeparatorStyle { get; set; }
        /// <summary>
        /// DragPageNotify and AllowPageDrag are only stored here, so no page is ever dragged
        /// between cells; the toolkit's workspace uses its drag manager to let pages move between
        /// cells.
        /// </summary>
        public DragManager DragPageNotify { get; set; }
        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange(Root, DisplayRectangle);
        }

        static bool Shown(Component c) => c is KryptonWorkspaceCell cell ? cell.Visible : c is KryptonWorkspaceSequence s && s.Children.Any(Shown);

        /// <summary>Size of a child along the sequence: "n*" is a share of what fixed sizes leave, "n" is pixels.</summary>
        static (double value, bool star) Measure(Component c, bool horizontal)
        {
            string[] parts = ((c as KryptonWorkspaceCell)?.StarSize ?? ((KryptonWorkspaceSequence)c).StarSize ?? "").Split(',');
            string p = (parts.Length > (horizontal ? 0 : 1) ? parts[horizontal ? 0 : 1] : "*").Trim();
            bool star = p.EndsWith("*");
            double.TryParse(p.TrimEnd('*'), NumberStyles.Float, CultureInfo.InvariantCulture, out double v);
            return (star && v <= 0 ? 1 : v, star);
        }

        void Arrange(KryptonWorkspaceSequence seq, Rectangle r)
        {
            foreach (var c in seq.Children.OfType<KryptonWorkspaceCell>())
                if (c.Parent != this) Controls.Add(c);
            bool h = seq.Orientation == Orientation.Horizontal;
            var kids = seq.Children.Where(Shown).ToList();
            var sizes = kids.Select(k => Measure(k, h)).ToList();
            double stars = sizes.Where(s => s.star).Sum(s => s.value);
            int rest = (h ? r.Width : r.Height) - Gap * Math.Max(0, kids.Count - 1) - (int)sizes.Where(s => !s.star).Sum(s => s.value);
            int pos = h ? r.X : r.Y;
            for (int i = 0; i < kids.Count; i++)
            {
                int len = i == kids.Count - 1 ? (h ? r.Right : r.Bottom) - pos
                    : sizes[i].star ? (int)(rest * sizes[i].value / stars) : (int)sizes[i].value;
                var cr = h ? new Rectangle(pos, r.Y, Math.Max(0, len), r.Height) : new Rectangle(r.X, pos, r.Width, Math.Max(0, len));
                if (kids[i] is KryptonWorkspaceCell cell) cell.Bounds = cr;
                else Arrange((KryptonWorkspaceSequence)kids[i], cr);
                pos += len + Gap;
            }
        }
    }
}
