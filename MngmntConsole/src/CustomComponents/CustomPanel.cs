/*
 * A panel that, whenever it is resized, stacks its visible child panels top to bottom in Controls
 * order, each taking the full width and an equal share of the height. Other children are left in
 * place. A component container is created at construction and disposed with the panel.
 */
using System;
using System.ComponentModel;

namespace CustomComponents
{
	public  class CustomPanel : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;
        public CustomPanel()
		{

			InitializeComponent();
		}
		public CustomPanel(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}
		protected override void OnResize(System.EventArgs e)
		{
			int count=0;
			foreach(System.Windows.Forms.Control Item in Controls)
			{
				if(Item is System.Windows.Forms.Panel&&Item.Visible)
				{
					count++;
				}
			}
			if(count<=0)
			{
				base.OnResize(e);
				return;
			}
			int j=0;
			foreach(System.Windows.Forms.Control Item in Controls)
			{
				if(Item is System.Windows.Forms.Panel&&Item.Visible)
				{
					Item.Size=new System.Drawing.Size(Size.Width,Size.Height/count);
					// Multiplying before dividing spreads the rounding: a height of 100 with 3
					// panels gives each a height of 33, with tops at 0, 33 and 66.
					Item.Location=new System.Drawing.Point(0,j*Size.Height/count);
					j++;
				}
			}
			base.OnResize(e);
		}


		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		
	}
}
