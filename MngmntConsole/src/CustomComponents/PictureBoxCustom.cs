/*
 * Turns a PictureBox into an image button with a two-line text overlay. Callers such as
 * Helper.set_state_images fill the state image properties. The mouse handlers then swap
 * BackgroundImage among the mouse-over, pressed and inactive images and invalidate, and OnPaint
 * draws both label lines centered over whatever background is showing. The state images and label
 * texts are stored fields, so setting them changes nothing on screen until a mouse event or a
 * repaint picks them up.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace CustomComponents
{
    public class PictureBoxCustom : PictureBox
    {
        #region properties
        /// <summary>
        /// This is hidden from the property grid but still passes straight through to the base, so
        /// a foreground image set in code draws over the state background and under the label text.
        /// </summary>
        [Browsable(false)]
        public new Image Image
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

        /// <summary>
        /// These default texts show until a caller overrides them. The setters do not invalidate,
        /// so a change at runtime appears only at the next repaint.
        /// </summary>
        string _LabelTextLine1 = "Trial";
        [Category("Appearance"), Description("Label text which will be displayed on picture")]
        public string LabelTextLine1
        {
            get
            {
                return _LabelTextLine1;
            }
            set
            {
                _LabelTextLine1 = value;
            }
        }

        string _LabelTextLine2 = "30 Days";
        [Category("Appearance"), Description("Label text which will be displayed on picture")]
        public string LabelTextLine2
        {
            get
            {
                return _LabelTextLine2;
            }
            set
            {
                _LabelTextLine2 = value;
            }
        }

        /// <summary>
        /// The setter only stores the image. RefreshProperties.Repaint refreshes the designer's
        /// property grid, and the control's look changes only when a mouse handler copies one of
        /// these images into BackgroundImage.
        /// </summary>
        private Image _ImageNormal;

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance"), Description("Image to be displayed while the button state is in normal state")]
        public Image ImageNormal
        {
            get
            {
                return (_ImageNormal);
            }
            set
            {
                _ImageNormal = value;
            }
        }

        private Image _ImageFocused;

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance"), Description("Image to be displayed while the button has focus")]
        public Image ImageFocused
        {
            get
            {
                return (_ImageFocused);
            }
            set
            {
                _ImageFocused = value;
            }
        }

        private Image _ImageInactive;

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance"), Description("Image to be displayed while the button is inactive")]
        public Image ImageInactive
        {
            get
            {
                return (_ImageInactive);
            }
            set
            {
                _ImageInactive = value;
            }
        }

        private Image _ImagePressed;

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance"), Description("Image to be displayed while the button state is pressed")]
        public Image ImagePressed
        {
            get
            {
                return (_ImagePressed);
            }
            set
            {
                _ImagePressed = value;
            }
        }

        private Image _ImageMouseOver;

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance"), Description("Image to be displayed while the button state is MouseOver")]
        public Image ImageMouseOver
        {
            get
            {
                return (_ImageMouseOver);
            }
            set
            {
                _ImageMouseOver = value;
            }
        }
        #endregion



        /// <summary>
        /// Enter and hover both show the mouse-over image. Invalidate queues a repaint so OnPaint
        /// redraws the labels over the new background.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.BackgroundImage = ImageMouseOver;
            this.Invalidate();
        }
        /// <summary>
        /// While the button is held, the pressed image shows until release or leave.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.BackgroundImage = ImagePressed;
            this.Invalidate();
        }
        /// <summary>
        /// Release returns to the inactive image even when the pointer is still inside. The
        /// mouse-over image comes back only on a later enter or hover event.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.BackgroundImage = ImageInactive;
            this.Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackgroundImage = ImageInactive;
            this.Invalidate();
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            this.BackgroundImage = ImageMouseOver;
            this.Invalidate();
        }

        /// <summary>
        /// Base painting runs first, so the background and any Image are drawn before the text
        /// lands on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The font is built and disposed on every paint, and both lines use it, so the
            // measurements and the drawing agree.
            using (Font font = new Font("Arial", 10, FontStyle.Bold))
            {
                SizeF stringSize1 = new SizeF();
                stringSize1 = e.Graphics.MeasureString(_LabelTextLine1, font);

                SizeF stringSize2 = new SizeF();
                stringSize2 = e.Graphics.MeasureString(_LabelTextLine2, font);

                e.Graphics.DrawString(_LabelTextLine1, font, Brushes.WhiteSmoke, new Point(this.Width / 2 - (int)stringSize1.Width / 2, this.Height / 3 - (int)stringSize1.Height / 2));

                e.Graphics.DrawString(_LabelTextLine2, font, Brushes.WhiteSmoke, new Point(this.Width / 2 - (int)stringSize2.Width / 2, 2 * this.Height / 3 - (int)stringSize2.Height / 2));
            }
        }

        #region Constructor
        public PictureBoxCustom()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // If you are drawing the button surface themselves and use opaque controls 
            // (i.e. BackColor returns false), ensure that the button is drawn properly
            // by specifying the UserPaint ControlStyle and call the SetStyle method so
            // that the control's drawing surface is buffered.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Adding the control to the container lets the container dispose it along with its other
        /// components.
        /// </summary>
        public PictureBoxCustom(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();

            // If you are drawing the button surface themselves and use opaque controls 
            // (i.e. BackColor returns false), ensure that the button is drawn properly
            // by specifying the UserPaint ControlStyle and call the SetStyle method so
            // that the control's drawing surface is buffered.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;	// Required designer variable.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container created in InitializeComponent is released only on explicit
            // disposal, not on a finalizer path where disposing is false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
