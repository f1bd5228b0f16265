/*
 * Shows live readings from the AI's pineal state on a single "Pineal" tab. The form holds no data
 * of its own: setAI hands it the AI object, and once the form loads, timerMain's ticks copy the
 * sleep status, wakefullness, melatonin and serotonin values into read-only text boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Summary description for FormAIStatus.
	/// </summary>
	public partial class FormAIStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPagePineal;
		/// <summary>
		/// No Interval is set in InitializeComponent, so it ticks at the WinForms default of 100 ms
		/// once FormAIStatus_Load starts it.
		/// </summary>
		private System.Windows.Forms.Timer timerMain;
		private System.Windows.Forms.Label labelPinealSleepStatus;
		private System.Windows.Forms.TextBox textBoxPinealSleepStatus;
		private System.Windows.Forms.Label labelPinealWakefullness;
		private System.Windows.Forms.TextBox textBoxPinealWakefullness;
		private System.Windows.Forms.Label labelPinealMelatonin;
		private System.Windows.Forms.TextBox textBoxPinealMelatonin;
		private System.Windows.Forms.Label labelPinealSerotonin;
		private System.Windows.Forms.TextBox textBoxPinealSerotonin;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set only through setAI; must be assigned before the form loads, as the first tick reads
		/// it.
		/// </summary>
		private AI myAI;

		public FormAIStatus()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAIStatus));
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPagePineal = new System.Windows.Forms.TabPage();
			this.textBoxPinealSerotonin = new System.Windows.Forms.TextBox();
			this.labelPinealSerotonin = new System.Windows.Forms.Label();
			this.textBoxPinealMelatonin = new System.Windows.Forms.TextBox();
			this.labelPinealMelatonin = new System.Windows.Forms.Label();
			this.textBoxPinealWakefullness = new System.Windows.Forms.TextBox();
			this.labelPinealWakefullness = new System.Windows.Forms.Label();
			this.textBoxPinealSleepStatus = new System.Windows.Forms.TextBox();
			this.labelPinealSleepStatus = new System.Windows.Forms.Label();
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.tabControlMain.SuspendLayout();
			this.tabPagePineal.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPagePineal);
			this.tabControlMain.Location = new System.Drawing.Point(0, 0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(736, 464);
			this.tabControlMain.TabIndex = 0;
			// 
			// tabPagePineal
			// 
			this.tabPagePineal.Controls.Add(this.textBoxPinealSerotonin);
			this.tabPagePineal.Controls.Add(this.labelPinealSerotonin);
			this.tabPagePineal.Controls.Add(this.textBoxPinealMelatonin);
			this.tabPagePineal.Controls.Add(this.labelPinealMelatonin);
			this.tabPagePineal.Controls.Add(this.textBoxPinealWakefullness);
			this.tabPagePineal.Controls.Add(this.labelPinealWakefullness);
			this.tabPagePineal.Controls.Add(this.textBoxPinealSleepStatus);
			this.tabPagePineal.Controls.Add(this.labelPinealSleepStatus);
			this.tabPagePineal.Location = new System.Drawing.Point(4, 22);
			this.tabPagePineal.Name = "tabPagePineal";
			this.tabPagePineal.Size = new System.Drawing.Size(728, 438);
			this.tabPagePineal.TabIndex = 0;
			this.tabPagePineal.Text = "Pineal";
			// 
			// textBoxPinealSerotonin
			// 
			this.textBoxPinealSerotonin.Location = new System.Drawing.Point(120, 80);
			this.textBoxPinealSerotonin.Name = "textBoxPinealSerotonin";
			this.textBoxPinealSerotonin.Size = new System.Drawing.Size(600, 20);
			this.textBoxPinealSerotonin.TabIndex = 7;
			this.textBoxPinealSerotonin.Text = "";
			// 
			// labelPinealSerotonin
			// 
			this.labelPinealSerotonin.Location = new System.Drawing.Point(8, 80);
			this.labelPinealSerotonin.Name = "labelPinealSerotonin";
			this.labelPinealSerotonin.Size = new System.Drawing.Size(56, 16);
			this.labelPinealSerotonin.TabIndex = 6;
			this.labelPinealSerotonin.Text = "Serotonin:";
			// 
			// textBoxPinealMelatonin
			// 
			this.textBoxPinealMelatonin.Location = new System.Drawing.Point(120, 56);
			this.textBoxPinealMelatonin.Name = "textBoxPinealMelatonin";
			this.textBoxPinealMelatonin.Size = new System.Drawing.Size(600, 20);
			this.textBoxPinealMelatonin.TabIndex = 5;
			this.textBoxPinealMelatonin.Text = "";
			// 
			// labelPinealMelatonin
			// 
			this.labelPinealMelatonin.Location = new System.Drawing.Point(8, 56);
			this.labelPinealMelatonin.Name = "labelPinealMelatonin";
			this.labelPinealMelatonin.Size = new System.Drawing.Size(104, 16);
			this.labelPinealMelatonin.TabIndex = 4;
			this.labelPinealMelatonin.Text = "Melatonin";
			// 
			// textBoxPinealWakefullness
			// 
			this.textBoxPinealWakefullness.Location = new System.Drawing.Point(120, 32);
			this.textBoxPinealWakefullness.Name = "textBoxPinealWakefullness";
			this.textBoxPinealWakefullness.Size = new System.Drawing.Size(600, 20);
			this.textBoxPinealWakefullness.TabIndex = 3;
			this.textBoxPinealWakefullness.Text = "";
			// 
			// labelPinealWakefullness
			// 
			this.labelPinealWakefullness.Location = new System.Drawing.Point(8, 32);
			this.labelPinealWakefullness.Name = "labelPinealWakefullness";
			this.labelPinealWakefullness.Size = new System.Drawing.Size(80, 24);
			this.labelPinealWakefullness.TabIndex = 2;
			this.labelPinealWakefullness.Text = "Wakefullness:";
			// 
			// textBoxPinealSleepStatus
			// 
			this.textBoxPinealSleepStatus.Location = new System.Drawing.Point(120, 8);
			this.textBoxPinealSleepStatus.Name = "textBoxPinealSleepStatus";
			this.textBoxPinealSleepStatus.Size = new System.Drawing.Size(600, 20);
			this.textBoxPinealSleepStatus.TabIndex = 1;
			this.textBoxPinealSleepStatus.Text = "";
			// 
			// labelPinealSleepStatus
			// 
			this.labelPinealSleepStatus.Location = new System.Drawing.Point(8, 8);
			this.labelPinealSleepStatus.Name = "labelPinealSleepStatus";
			this.labelPinealSleepStatus.Size = new System.Drawing.Size(96, 24);
			this.labelPinealSleepStatus.TabIndex = 0;
			this.labelPinealSleepStatus.Text = "Sleep Status:";
			// 
			// timerMain
			// 
			this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
			// 
			// FormAIStatus
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(736, 462);
			this.Controls.Add(this.tabControlMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormAIStatus";
			this.Text = "BELVANOR AI Status";
			this.Load += new System.EventHandler(this.FormAIStatus_Load);
			this.tabControlMain.ResumeLayout(false);
			this.tabPagePineal.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormAIStatus_Load(object sender, System.EventArgs e)
		{
			timerMain.Start();
		}

		private void timerMain_Tick(object sender, System.EventArgs e)
		{
			// The raw status is cast to AI.PINEAL_SLEEP_STATUS so ToString shows the member name;
			// a value matching no member prints as its number.
			textBoxPinealSleepStatus.Text = ((AI.PINEAL_SLEEP_STATUS)myAI.getPinealSleepStatus()).ToString();
			textBoxPinealWakefullness.Text = myAI.getPinealWakefullness().ToString();
			textBoxPinealMelatonin.Text = myAI.getPinealMelatonin().ToString();
			textBoxPinealSerotonin.Text = myAI.getPinealSerotonin().ToString();
		}

		/// <summary>
		/// Call before Show or ShowDialog, since the timer starts on Load and each tick
		/// dereferences myAI.
		/// </summary>
		public void setAI(AI newAI)
		{
			myAI = newAI;
		}
	}
}
