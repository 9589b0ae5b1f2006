using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponents
{
	/// <summary>
	/// Label that switches its text color between ActiveColor and the color set at construction.
	/// </summary>
	public class CustomLabel : System.Windows.Forms.Label
	{
		System.Drawing.Color _ForeColor;

		[Description("Color of the border around the image"), Category("Appearance"), Browsable(true), RefreshProperties(RefreshProperties.Repaint)]
		public System.Drawing.Color ActiveColor
		{
			get { return _ActiveColor;}
			set { _ActiveColor = value;}
		}

		private System.Drawing.Color _ActiveColor = System.Drawing.Color.Orchid;
        private bool m_bActivated = false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		public CustomLabel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			ForeColor	= Color.Silver;
			// This is captured only once, so DeActivate always restores Silver, whatever ForeColor
			// was set to later.
			_ForeColor	= ForeColor;
			
		}
		public CustomLabel(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Adding the label to the container ties its disposal to the container's.
			InitializeComponent();

			ForeColor	= Color.Silver;
			_ForeColor	= ForeColor;
		}
		
		public bool IsActivated()
		{
			return m_bActivated;
		}
		public void Activate()
		{
			// ActiveColor is read only at this moment, so changing it later does not recolor a
			// label that is already active.
			ForeColor = _ActiveColor;
			m_bActivated = true;
		}
		public void DeActivate()
		{
			ForeColor = _ForeColor;
			m_bActivated = false;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
