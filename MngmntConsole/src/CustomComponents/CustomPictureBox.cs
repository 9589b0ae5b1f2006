/*
 * Turns a PictureBox into an image button by swapping its BackgroundImage as the mouse enters,
 * presses, releases and leaves it. Each state image is kept in a plain field behind a property the
 * designer can see. Assigning one does not repaint anything; it only shows at the next matching
 * mouse event. State images go to BackgroundImage, so whatever is in Image stays independent of
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponents
{
    public class CustomPictureBox : PictureBox
    {
        private Image _ImageNormal;

        private Image _ImageFocused;

        private Image _ImagePressed;


        private Image _ImageMouseOver;

        private Image _ImageInactive;


        /// <summary>
        /// Created in InitializeComponent and disposed with the control in Dispose.
        /// </summary>
        IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Hidden from the property grid so designers work with the state images instead; it still
        /// just forwards to the base Image.
        /// </summary>
        [Browsable(false)]
        public Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }


        [Browsable(true),
        Category("Appearance"), Description("Image to be displayed while the button state is in normal state"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageNormal
        {
            get
            {
                return _ImageNormal;
            }
            set
            {
                _ImageNormal = value;
            }
        }

        [Browsable(true),
        Category("Appearance"), Description("Image to be displayed while the button has focus"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageFocused
        {
            get
            {
                return _ImageFocused;
            }
            set
            {
                _ImageFocused = value;
            }
        }

        [Browsable(true),
        Category("Appearance"), Description("Image to be displayed while the button is inactive"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageInactive
        {
            get
            {
                return _ImageInactive;
            }
            set
            {
                _ImageInactive = value;
            }
        }

        [Browsable(true),
        Category("Appearance"), Description("Image to be displayed while the button state is pressed"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImagePressed
        {
            get
            {
                return _ImagePressed;
            }
            set
            {
                _ImagePressed = value;
            }
        }

        [Browsable(true),
        Category("Appearance"), Description("Image to be displayed while the button state is MouseOver"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageMouseOver
        {
            get
            {
                return _ImageMouseOver;
            }
            set
            {
                _ImageMouseOver = value;
            }
        }

        /// <summary>
        /// The base handler runs first so subscribers to MouseEnter still fire; Invalidate then
        /// forces a repaint with the new background.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            BackgroundImage = ImageMouseOver;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            BackgroundImage = ImagePressed;
            Invalidate();
        }

        /// <summary>
        /// After a release the pointer is normally still over the control, so the hover image comes
        /// back rather than the inactive one.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            BackgroundImage = ImageMouseOver;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // If ImageInactive was never set, this clears the background instead of keeping the
            // last image.
            BackgroundImage = ImageInactive;
            Invalidate();
        }


        public CustomPictureBox() { InitializeComponent(); }
        /// <summary>
        /// Adding the control to the container means it is disposed along with that container; a
        /// null container throws NullReferenceException here before InitializeComponent runs.
        /// </summary>
        public CustomPictureBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
    }
}
