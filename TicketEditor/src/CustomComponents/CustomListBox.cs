/*
 * A ListBox that paints its own items so that a selected row gets a configurable background color
 * instead of the system highlight. OnDrawItem reads SelectedColor and rebuilds the draw arguments
 * for a selected row. It then paints the background, the text and the focus rectangle, and passes
 * the rebuilt arguments to the base class so that DrawItem subscribers see the same state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CustomComponents
{
    public class CustomListBox : System.Windows.Forms.ListBox
    {
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose; nothing is added to it
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {

            components = new System.ComponentModel.Container();
        }

        #endregion

        private Color _SelectedColor = Color.Gray;

        /// <summary>
        /// These attributes only affect how the property shows in a property grid. Setting it does
        /// not repaint the list, so a new color appears on the next item redraw.
        /// </summary>
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.Repaint)]
        [System.ComponentModel.Description("Color of background for selected item")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        public Color SelectedColor
        {
            get
            {
                return _SelectedColor;
            }
            set
            {
                _SelectedColor = value;

            }
        }

        public CustomListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the list to the given container before initializing it, so the container disposes
        /// it along with its other components.
        /// </summary>
        public CustomListBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// WinForms calls this only when DrawMode is one of the owner-draw settings.
        /// </summary>
        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            // With no items, or a negative index (raised for an empty list), there is nothing to
            // paint, so only the base handler runs.
            if (Items.Count <= 0 || e.Index < 0)
            { 
                base.OnDrawItem(e);
                return; 
            }

            bool bSelected = false;

            // WinForms reports the highlight color as BackColor whenever the Selected flag is set.
            // Clearing the flag with XOR and passing SelectedColor as the background makes
            // DrawBackground fill the row with SelectedColor.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                bSelected = true;
                e = new DrawItemEventArgs(e.Graphics,
                                          e.Font,
                                          e.Bounds,
                                          e.Index,
                                          e.State ^ DrawItemState.Selected,
                                          e.ForeColor,
                                          this.SelectedColor);
            }

            // Draw the background of the ListBox control for each item.
            e.DrawBackground();

            // The rebuilt e no longer carries the selection, so bSelected keeps it; text is black
            // on normal rows and white on selected ones.
            if (!bSelected)
            {
                e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, Brushes.Black, (RectangleF)e.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, Brushes.White, (RectangleF)e.Bounds, StringFormat.GenericDefault);
            }

            // If the ListBox has focus, draw a focus rectangle around the selected item.
            e.DrawFocusRectangle();

            // Handlers receive the rebuilt arguments, so they see a selected item as unselected,
            // with SelectedColor as its background.
            base.OnDrawItem(e);

        }
    }
}
