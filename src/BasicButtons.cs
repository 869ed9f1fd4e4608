using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Bradavan{
	public class BasicButtons : System.Windows.Forms.Panel{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BasicButtons(){
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Registering with the container lets the container's Dispose dispose this panel too. A
		/// null container throws before InitializeComponent runs, so the panel is never set up.
		/// </summary>
		public BasicButtons(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// The three mouse handlers are wired in InitializeComponent but do nothing yet, so mouse
		/// input has no effect.
		/// </summary>
		private void BasicButtons_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
		
		}

		private void BasicButtons_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
		
		}

		private void BasicButtons_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
		
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )	{
			// The components container is only released on an explicit Dispose, never from a
			// finalizer.
			if( disposing ){
				if(components != null){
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
		private void InitializeComponent(){
			this.SuspendLayout();
			// 
			// BasicButtons
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(BasicButtons_MouseDown);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BasicButtons_MouseClick);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BasicButtons_MouseUp);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
