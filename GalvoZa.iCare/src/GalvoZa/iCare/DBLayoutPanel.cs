using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// A TableLayoutPanel that paints double buffered, so the generated input rows of the
    /// editors do not flicker while they are laid out.
    /// </summary>
    public class DBLayoutPanel : TableLayoutPanel
    {
        public DBLayoutPanel()
        {
            this.DoubleBuffered = true;
        }

        public DBLayoutPanel(IContainer container) : this()
        {
            container?.Add(this);
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new DBLayoutControlCollection(this);
        }

        /// <summary>
        /// Mono's error provider puts the icon of each field it checks (hidden while there is no error) into the
        /// field's parent, where the table gave it the next cell and moved every later field one cell on (a label
        /// with its box on the next row). The icon goes onto the table's parent instead, over the table beside its
        /// field, as the provider's window does elsewhere. The provider puts it at its field's right; for a field of the
        /// last column that is past the table's edge (out of view, and the parent grew scroll bars), so such an icon
        /// stands at the field's left.
        /// </summary>
        private class DBLayoutControlCollection : TableLayoutControlCollection
        {
            public DBLayoutControlCollection(TableLayoutPanel container) : base(container)
            {
            }

            private bool IsErrorIcon(Control control)
            {
                return control.GetType().DeclaringType == typeof(ErrorProvider) && Owner.Parent != null;
            }

            public override void Add(Control value)
            {
                if (!IsErrorIcon(value))
                {
                    base.Add(value);
                    return;
                }
                Owner.Parent.Controls.Add(value);
                value.BringToFront();
                value.LocationChanged += Icon_LocationChanged;
            }

            private void Icon_LocationChanged(object sender, EventArgs e)
            {
                Control icon = (Control)sender;
                if (icon.Right > Owner.ClientSize.Width)
                {
                    Control field = Owner.GetChildAtPoint(new Point(icon.Left - 1, icon.Top + icon.Height / 2));
                    if (field != null)
                    {
                        icon.Left = field.Left - icon.Width;
                    }
                }
            }

            public override void SetChildIndex(Control child, int newIndex)
            {
                if (!IsErrorIcon(child))
                {
                    base.SetChildIndex(child, newIndex);
                }
            }
        }
    }
}
