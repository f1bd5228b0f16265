/*
 * A Windows Forms dialog for editing a Config object. setConfig stores the object and copies its
 * two names and eight pineal melatonin and serotonin values into text boxes. OK checks every field
 * and writes all of them back before closing; Cancel closes and writes nothing. Only the General
 * and Pineal tabs hold fields. setConfig has to run before OK is clicked, because OK writes
 * through the stored reference.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	public partial class FormAIConfigurationEditor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private System.Windows.Forms.Label labelGeneralNameUser;
		private System.Windows.Forms.TextBox textBoxGeneralNameUser;
		private System.Windows.Forms.Label labelGeneralNameBelvanor;
		private System.Windows.Forms.TextBox textBoxGeneralNameBelvanor;
		private System.Windows.Forms.TabPage tabPagePineal;
		private System.Windows.Forms.TabPage tabPageHippocampus;
		private System.Windows.Forms.TabPage tabPageAmygdala;
		private System.Windows.Forms.TabPage tabPageCortex;
		private System.Windows.Forms.TabPage tabPageBlood;
		private System.Windows.Forms.TabPage tabPageNeuron;
		private System.Windows.Forms.TabPage tabPageGlobalPallidus;
		private System.Windows.Forms.TabPage tabPageThalamus;
		private System.Windows.Forms.TabPage tabPageHypothalamus;
		private System.Windows.Forms.TabPage tabPagePituitary;
		private System.Windows.Forms.TabPage tabPagePutamen;
		private System.Windows.Forms.TabPage tabPageCaudate;
		private System.Windows.Forms.TabPage tabPageClaustrum;
		private System.Windows.Forms.TabPage tabPageLateralGeniculateNucleus;
		private System.Windows.Forms.TabPage tabPageInsula;
		private System.Windows.Forms.TabPage tabPageCerebellum;

		private System.Windows.Forms.Label labelPinealMelatoninMinimum;
		private System.Windows.Forms.TextBox textBoxPinealMelatoninMinimum;
		private System.Windows.Forms.Label labelPinealMelatoninMaximum;
		private System.Windows.Forms.TextBox textBoxPinealMelatoninMaximum;
		private System.Windows.Forms.Label labelPinealMelatoninIncrease;
		private System.Windows.Forms.TextBox textBoxPinealMelatoninIncrease;
		private System.Windows.Forms.Label labelPinealMelatoninDecrease;
		private System.Windows.Forms.TextBox textBoxPinealMelatoninDecrease;

		private System.Windows.Forms.Label labelPinealSerotoninMinimum;
		private System.Windows.Forms.TextBox textBoxPinealSerotoninMinimum;
		private System.Windows.Forms.Label labelPinealSerotoninMaximum;
		private System.Windows.Forms.TextBox textBoxPinealSerotoninMaximum;
		private System.Windows.Forms.Label labelPinealSerotoninIncrease;
		private System.Windows.Forms.TextBox textBoxPinealSerotoninIncrease;
		private System.Windows.Forms.Label labelPinealSerotoninDecrease;
		private System.Windows.Forms.TextBox textBoxPinealSerotoninDecrease;

		/// <summary>
		/// Designer container released in Dispose. InitializeComponent never assigns it, so it
		/// stays null unless components are added to it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The Config being edited. setConfig assigns it, and only buttonOK_Click writes to it.
		/// </summary>
		private Config myConfig;


		public FormAIConfigurationEditor()
		{
			// Builds every control with empty text. The fields stay blank until setConfig fills
			// them.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// A TabControl shows its pages in the order they are added to Controls, not by their
		/// TabIndex. Here Pineal is the ninth tab shown, though its TabIndex is 1. Layout is
		/// suspended while controls are added and resumed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAIConfigurationEditor));
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.textBoxGeneralNameBelvanor = new System.Windows.Forms.TextBox();
			this.labelGeneralNameBelvanor = new System.Windows.Forms.Label();
			this.textBoxGeneralNameUser = new System.Windows.Forms.TextBox();
			this.labelGeneralNameUser = new System.Windows.Forms.Label();
			this.tabPagePineal = new System.Windows.Forms.TabPage();
			this.textBoxPinealSerotoninDecrease = new System.Windows.Forms.TextBox();
			this.labelPinealSerotoninDecrease = new System.Windows.Forms.Label();
			this.textBoxPinealSerotoninIncrease = new System.Windows.Forms.TextBox();
			this.labelPinealSerotoninIncrease = new System.Windows.Forms.Label();
			this.textBoxPinealSerotoninMaximum = new System.Windows.Forms.TextBox();
			this.labelPinealSerotoninMaximum = new System.Windows.Forms.Label();
			this.textBoxPinealSerotoninMinimum = new System.Windows.Forms.TextBox();
			this.labelPinealSerotoninMinimum = new System.Windows.Forms.Label();
			this.textBoxPinealMelatoninDecrease = new System.Windows.Forms.TextBox();
			this.labelPinealMelatoninDecrease = new System.Windows.Forms.Label();
			this.textBoxPinealMelatoninIncrease = new System.Windows.Forms.TextBox();
			this.labelPinealMelatoninIncrease = new System.Windows.Forms.Label();
			this.textBoxPinealMelatoninMaximum = new System.Windows.Forms.TextBox();
			this.labelPinealMelatoninMaximum = new System.Windows.Forms.Label();
			this.textBoxPinealMelatoninMinimum = new System.Windows.Forms.TextBox();
			this.labelPinealMelatoninMinimum = new System.Windows.Forms.Label();
			this.tabPageAmygdala = new System.Windows.Forms.TabPage();
			this.tabPageBlood = new System.Windows.Forms.TabPage();
			this.tabPageCaudate = new System.Windows.Forms.TabPage();
			this.tabPageCerebellum = new System.Windows.Forms.TabPage();
			this.tabPageClaustrum = new System.Windows.Forms.TabPage();
			this.tabPageCortex = new System.Windows.Forms.TabPage();
			this.tabPageGlobalPallidus = new System.Windows.Forms.TabPage();
			this.tabPageHippocampus = new System.Windows.Forms.TabPage();
			this.tabPageHypothalamus = new System.Windows.Forms.TabPage();
			this.tabPageInsula = new System.Windows.Forms.TabPage();
			this.tabPageLateralGeniculateNucleus = new System.Windows.Forms.TabPage();
			this.tabPageNeuron = new System.Windows.Forms.TabPage();
			this.tabPagePituitary = new System.Windows.Forms.TabPage();
			this.tabPagePutamen = new System.Windows.Forms.TabPage();
			this.tabPageThalamus = new System.Windows.Forms.TabPage();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.tabControlMain.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPagePineal.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlMain
			// 
			this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tabControlMain.Controls.Add(this.tabPageGeneral);
			this.tabControlMain.Controls.Add(this.tabPageAmygdala);
			this.tabControlMain.Controls.Add(this.tabPageBlood);
			this.tabControlMain.Controls.Add(this.tabPageCerebellum);
			this.tabControlMain.Controls.Add(this.tabPageCortex);
			this.tabControlMain.Controls.Add(this.tabPageHippocampus);
			this.tabControlMain.Controls.Add(this.tabPageInsula);
			this.tabControlMain.Controls.Add(this.tabPageNeuron);
			this.tabControlMain.Controls.Add(this.tabPagePineal);
			this.tabControlMain.Controls.Add(this.tabPagePutamen);
			this.tabControlMain.Controls.Add(this.tabPageCaudate);
			this.tabControlMain.Controls.Add(this.tabPageClaustrum);
			this.tabControlMain.Controls.Add(this.tabPageGlobalPallidus);
			this.tabControlMain.Controls.Add(this.tabPageHypothalamus);
			this.tabControlMain.Controls.Add(this.tabPageLateralGeniculateNucleus);
			this.tabControlMain.Controls.Add(this.tabPagePituitary);
			this.tabControlMain.Controls.Add(this.tabPageThalamus);
			this.tabControlMain.Location = new System.Drawing.Point(0, 0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(824, 448);
			this.tabControlMain.TabIndex = 0;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.textBoxGeneralNameBelvanor);
			this.tabPageGeneral.Controls.Add(this.labelGeneralNameBelvanor);
			this.tabPageGeneral.Controls.Add(this.textBoxGeneralNameUser);
			this.tabPageGeneral.Controls.Add(this.labelGeneralNameUser);
			this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = new System.Drawing.Size(816, 422);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			// 
			// textBoxGeneralNameBelvanor
			// 
			this.textBoxGeneralNameBelvanor.Location = new System.Drawing.Point(88, 32);
			this.textBoxGeneralNameBelvanor.Name = "textBoxGeneralNameBelvanor";
			this.textBoxGeneralNameBelvanor.Size = new System.Drawing.Size(328, 20);
			this.textBoxGeneralNameBelvanor.TabIndex = 3;
			this.textBoxGeneralNameBelvanor.Text = "";
			// 
			// labelGeneralNameBelvanor
			// 
			this.labelGeneralNameBelvanor.Location = new System.Drawing.Point(8, 40);
			this.labelGeneralNameBelvanor.Name = "labelGeneralNameBelvanor";
			this.labelGeneralNameBelvanor.Size = new System.Drawing.Size(72, 16);
			this.labelGeneralNameBelvanor.TabIndex = 2;
			this.labelGeneralNameBelvanor.Text = "Belvanor Name:";
			// 
			// textBoxGeneralNameUser
			// 
			this.textBoxGeneralNameUser.Location = new System.Drawing.Point(88, 8);
			this.textBoxGeneralNameUser.Name = "textBoxGeneralNameUser";
			this.textBoxGeneralNameUser.Size = new System.Drawing.Size(328, 20);
			this.textBoxGeneralNameUser.TabIndex = 1;
			this.textBoxGeneralNameUser.Text = "";
			// 
			// labelGeneralNameUser
			// 
			this.labelGeneralNameUser.Location = new System.Drawing.Point(8, 8);
			this.labelGeneralNameUser.Name = "labelGeneralNameUser";
			this.labelGeneralNameUser.Size = new System.Drawing.Size(64, 16);
			this.labelGeneralNameUser.TabIndex = 0;
			this.labelGeneralNameUser.Text = "Username:";
			// 
			// tabPagePineal
			// 
			this.tabPagePineal.Controls.Add(this.textBoxPinealSerotoninDecrease);
			this.tabPagePineal.Controls.Add(this.labelPinealSerotoninDecrease);
			this.tabPagePineal.Controls.Add(this.textBoxPinealSerotoninIncrease);
			this.tabPagePineal.Controls.Add(this.labelPinealSerotoninIncrease);
			this.tabPagePineal.Controls.Add(this.textBoxPinealSerotoninMaximum);
			this.tabPagePineal.Controls.Add(this.labelPinealSerotoninMaximum);
			this.tabPagePineal.Controls.Add(this.textBoxPinealSerotoninMinimum);
			this.tabPagePineal.Controls.Add(this.labelPinealSerotoninMinimum);
			this.tabPagePineal.Controls.Add(this.textBoxPinealMelatoninDecrease);
			this.tabPagePineal.Controls.Add(this.labelPinealMelatoninDecrease);
			this.tabPagePineal.Controls.Add(this.textBoxPinealMelatoninIncrease);
			this.tabPagePineal.Controls.Add(this.labelPinealMelatoninIncrease);
			this.tabPagePineal.Controls.Add(this.textBoxPinealMelatoninMaximum);
			this.tabPagePineal.Controls.Add(this.labelPinealMelatoninMaximum);
			this.tabPagePineal.Controls.Add(this.textBoxPinealMelatoninMinimum);
			this.tabPagePineal.Controls.Add(this.labelPinealMelatoninMinimum);
			this.tabPagePineal.Location = new System.Drawing.Point(4, 22);
			this.tabPagePineal.Name = "tabPagePineal";
			this.tabPagePineal.Size = new System.Drawing.Size(816, 422);
			this.tabPagePineal.TabIndex = 1;
			this.tabPagePineal.Text = "Pineal";
			// 
			// textBoxPinealSerotoninDecrease
			// 
			this.textBoxPinealSerotoninDecrease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealSerotoninDecrease.Location = new System.Drawing.Point(136, 176);
			this.textBoxPinealSerotoninDecrease.Name = "textBoxPinealSerotoninDecrease";
			this.textBoxPinealSerotoninDecrease.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealSerotoninDecrease.TabIndex = 15;
			this.textBoxPinealSerotoninDecrease.Text = "";
			// 
			// labelPinealSerotoninDecrease
			// 
			this.labelPinealSerotoninDecrease.Location = new System.Drawing.Point(8, 176);
			this.labelPinealSerotoninDecrease.Name = "labelPinealSerotoninDecrease";
			this.labelPinealSerotoninDecrease.Size = new System.Drawing.Size(120, 16);
			this.labelPinealSerotoninDecrease.TabIndex = 14;
			this.labelPinealSerotoninDecrease.Text = "Serotonin Decrease:";
			// 
			// textBoxPinealSerotoninIncrease
			// 
			this.textBoxPinealSerotoninIncrease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealSerotoninIncrease.Location = new System.Drawing.Point(136, 152);
			this.textBoxPinealSerotoninIncrease.Name = "textBoxPinealSerotoninIncrease";
			this.textBoxPinealSerotoninIncrease.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealSerotoninIncrease.TabIndex = 13;
			this.textBoxPinealSerotoninIncrease.Text = "";
			// 
			// labelPinealSerotoninIncrease
			// 
			this.labelPinealSerotoninIncrease.Location = new System.Drawing.Point(8, 152);
			this.labelPinealSerotoninIncrease.Name = "labelPinealSerotoninIncrease";
			this.labelPinealSerotoninIncrease.Size = new System.Drawing.Size(120, 16);
			this.labelPinealSerotoninIncrease.TabIndex = 12;
			this.labelPinealSerotoninIncrease.Text = "Serotonin Increase:";
			// 
			// textBoxPinealSerotoninMaximum
			// 
			this.textBoxPinealSerotoninMaximum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealSerotoninMaximum.Location = new System.Drawing.Point(136, 128);
			this.textBoxPinealSerotoninMaximum.Name = "textBoxPinealSerotoninMaximum";
			this.textBoxPinealSerotoninMaximum.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealSerotoninMaximum.TabIndex = 11;
			this.textBoxPinealSerotoninMaximum.Text = "";
			// 
			// labelPinealSerotoninMaximum
			// 
			this.labelPinealSerotoninMaximum.Location = new System.Drawing.Point(8, 128);
			this.labelPinealSerotoninMaximum.Name = "labelPinealSerotoninMaximum";
			this.labelPinealSerotoninMaximum.Size = new System.Drawing.Size(120, 16);
			this.labelPinealSerotoninMaximum.TabIndex = 10;
			this.labelPinealSerotoninMaximum.Text = "Serotonin Maximum:";
			// 
			// textBoxPinealSerotoninMinimum
			// 
			this.textBoxPinealSerotoninMinimum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealSerotoninMinimum.Location = new System.Drawing.Point(136, 104);
			this.textBoxPinealSerotoninMinimum.Name = "textBoxPinealSerotoninMinimum";
			this.textBoxPinealSerotoninMinimum.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealSerotoninMinimum.TabIndex = 9;
			this.textBoxPinealSerotoninMinimum.Text = "";
			// 
			// labelPinealSerotoninMinimum
			// 
			this.labelPinealSerotoninMinimum.Location = new System.Drawing.Point(8, 104);
			this.labelPinealSerotoninMinimum.Name = "labelPinealSerotoninMinimum";
			this.labelPinealSerotoninMinimum.Size = new System.Drawing.Size(120, 16);
			this.labelPinealSerotoninMinimum.TabIndex = 8;
			this.labelPinealSerotoninMinimum.Text = "Serotonin Minimum:";
			// 
			// textBoxPinealMelatoninDecrease
			// 
			this.textBoxPinealMelatoninDecrease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealMelatoninDecrease.Location = new System.Drawing.Point(136, 80);
			this.textBoxPinealMelatoninDecrease.Name = "textBoxPinealMelatoninDecrease";
			this.textBoxPinealMelatoninDecrease.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealMelatoninDecrease.TabIndex = 7;
			this.textBoxPinealMelatoninDecrease.Text = "";
			// 
			// labelPinealMelatoninDecrease
			// 
			this.labelPinealMelatoninDecrease.Location = new System.Drawing.Point(8, 80);
			this.labelPinealMelatoninDecrease.Name = "labelPinealMelatoninDecrease";
			this.labelPinealMelatoninDecrease.Size = new System.Drawing.Size(120, 16);
			this.labelPinealMelatoninDecrease.TabIndex = 6;
			this.labelPinealMelatoninDecrease.Text = "Melatonin Decrease:";
			// 
			// textBoxPinealMelatoninIncrease
			// 
			this.textBoxPinealMelatoninIncrease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealMelatoninIncrease.Location = new System.Drawing.Point(136, 56);
			this.textBoxPinealMelatoninIncrease.Name = "textBoxPinealMelatoninIncrease";
			this.textBoxPinealMelatoninIncrease.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealMelatoninIncrease.TabIndex = 5;
			this.textBoxPinealMelatoninIncrease.Text = "";
			// 
			// labelPinealMelatoninIncrease
			// 
			this.labelPinealMelatoninIncrease.Location = new System.Drawing.Point(8, 56);
			this.labelPinealMelatoninIncrease.Name = "labelPinealMelatoninIncrease";
			this.labelPinealMelatoninIncrease.Size = new System.Drawing.Size(120, 16);
			this.labelPinealMelatoninIncrease.TabIndex = 4;
			this.labelPinealMelatoninIncrease.Text = "Melatonin Increase:";
			// 
			// textBoxPinealMelatoninMaximum
			// 
			this.textBoxPinealMelatoninMaximum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealMelatoninMaximum.Location = new System.Drawing.Point(136, 32);
			this.textBoxPinealMelatoninMaximum.Name = "textBoxPinealMelatoninMaximum";
			this.textBoxPinealMelatoninMaximum.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealMelatoninMaximum.TabIndex = 3;
			this.textBoxPinealMelatoninMaximum.Text = "";
			// 
			// labelPinealMelatoninMaximum
			// 
			this.labelPinealMelatoninMaximum.Location = new System.Drawing.Point(8, 32);
			this.labelPinealMelatoninMaximum.Name = "labelPinealMelatoninMaximum";
			this.labelPinealMelatoninMaximum.Size = new System.Drawing.Size(112, 16);
			this.labelPinealMelatoninMaximum.TabIndex = 2;
			this.labelPinealMelatoninMaximum.Text = "Melatonin Maximum:";
			// 
			// textBoxPinealMelatoninMinimum
			// 
			this.textBoxPinealMelatoninMinimum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPinealMelatoninMinimum.Location = new System.Drawing.Point(136, 8);
			this.textBoxPinealMelatoninMinimum.Name = "textBoxPinealMelatoninMinimum";
			this.textBoxPinealMelatoninMinimum.Size = new System.Drawing.Size(672, 20);
			this.textBoxPinealMelatoninMinimum.TabIndex = 1;
			this.textBoxPinealMelatoninMinimum.Text = "";
			// 
			// labelPinealMelatoninMinimum
			// 
			this.labelPinealMelatoninMinimum.Location = new System.Drawing.Point(8, 8);
			this.labelPinealMelatoninMinimum.Name = "labelPinealMelatoninMinimum";
			this.labelPinealMelatoninMinimum.Size = new System.Drawing.Size(112, 16);
			this.labelPinealMelatoninMinimum.TabIndex = 0;
			this.labelPinealMelatoninMinimum.Text = "Melatonin Minimum:";
			// 
			// tabPageAmygdala
			// 
			this.tabPageAmygdala.Location = new System.Drawing.Point(4, 22);
			this.tabPageAmygdala.Name = "tabPageAmygdala";
			this.tabPageAmygdala.Size = new System.Drawing.Size(816, 422);
			this.tabPageAmygdala.TabIndex = 3;
			this.tabPageAmygdala.Text = "Amygdala";
			// 
			// tabPageBlood
			// 
			this.tabPageBlood.Location = new System.Drawing.Point(4, 22);
			this.tabPageBlood.Name = "tabPageBlood";
			this.tabPageBlood.Size = new System.Drawing.Size(816, 422);
			this.tabPageBlood.TabIndex = 5;
			this.tabPageBlood.Text = "Blood";
			// 
			// tabPageCaudate
			// 
			this.tabPageCaudate.Location = new System.Drawing.Point(4, 22);
			this.tabPageCaudate.Name = "tabPageCaudate";
			this.tabPageCaudate.Size = new System.Drawing.Size(816, 422);
			this.tabPageCaudate.TabIndex = 12;
			this.tabPageCaudate.Text = "Caudate";
			// 
			// tabPageCerebellum
			// 
			this.tabPageCerebellum.Location = new System.Drawing.Point(4, 22);
			this.tabPageCerebellum.Name = "tabPageCerebellum";
			this.tabPageCerebellum.Size = new System.Drawing.Size(816, 422);
			this.tabPageCerebellum.TabIndex = 16;
			this.tabPageCerebellum.Text = "Cerebellum";
			// 
			// tabPageClaustrum
			// 
			this.tabPageClaustrum.Location = new System.Drawing.Point(4, 22);
			this.tabPageClaustrum.Name = "tabPageClaustrum";
			this.tabPageClaustrum.Size = new System.Drawing.Size(816, 422);
			this.tabPageClaustrum.TabIndex = 13;
			this.tabPageClaustrum.Text = "Claustrum";
			// 
			// tabPageCortex
			// 
			this.tabPageCortex.Location = new System.Drawing.Point(4, 22);
			this.tabPageCortex.Name = "tabPageCortex";
			this.tabPageCortex.Size = new System.Drawing.Size(816, 422);
			this.tabPageCortex.TabIndex = 4;
			this.tabPageCortex.Text = "Cortex";
			// 
			// tabPageGlobalPallidus
			// 
			this.tabPageGlobalPallidus.Location = new System.Drawing.Point(4, 22);
			this.tabPageGlobalPallidus.Name = "tabPageGlobalPallidus";
			this.tabPageGlobalPallidus.Size = new System.Drawing.Size(816, 422);
			this.tabPageGlobalPallidus.TabIndex = 7;
			this.tabPageGlobalPallidus.Text = "Global Pallidus";
			// 
			// tabPageHippocampus
			// 
			this.tabPageHippocampus.Location = new System.Drawing.Point(4, 22);
			this.tabPageHippocampus.Name = "tabPageHippocampus";
			this.tabPageHippocampus.Size = new System.Drawing.Size(816, 422);
			this.tabPageHippocampus.TabIndex = 2;
			this.tabPageHippocampus.Text = "Hippocampus";
			// 
			// tabPageHypothalamus
			// 
			this.tabPageHypothalamus.Location = new System.Drawing.Point(4, 22);
			this.tabPageHypothalamus.Name = "tabPageHypothalamus";
			this.tabPageHypothalamus.Size = new System.Drawing.Size(816, 422);
			this.tabPageHypothalamus.TabIndex = 9;
			this.tabPageHypothalamus.Text = "Hypothalamus";
			// 
			// tabPageInsula
			// 
			this.tabPageInsula.Location = new System.Drawing.Point(4, 22);
			this.tabPageInsula.Name = "tabPageInsula";
			this.tabPageInsula.Size = new System.Drawing.Size(816, 422);
			this.tabPageInsula.TabIndex = 15;
			this.tabPageInsula.Text = "Insula";
			// 
			// tabPageLateralGeniculateNucleus
			// 
			this.tabPageLateralGeniculateNucleus.Location = new System.Drawing.Point(4, 22);
			this.tabPageLateralGeniculateNucleus.Name = "tabPageLateralGeniculateNucleus";
			this.tabPageLateralGeniculateNucleus.Size = new System.Drawing.Size(816, 422);
			this.tabPageLateralGeniculateNucleus.TabIndex = 14;
			this.tabPageLateralGeniculateNucleus.Text = "Lateral Geniculate Nucleus";
			// 
			// tabPageNeuron
			// 
			this.tabPageNeuron.Location = new System.Drawing.Point(4, 22);
			this.tabPageNeuron.Name = "tabPageNeuron";
			this.tabPageNeuron.Size = new System.Drawing.Size(816, 422);
			this.tabPageNeuron.TabIndex = 6;
			this.tabPageNeuron.Text = "Neuron";
			// 
			// tabPagePituitary
			// 
			this.tabPagePituitary.Location = new System.Drawing.Point(4, 22);
			this.tabPagePituitary.Name = "tabPagePituitary";
			this.tabPagePituitary.Size = new System.Drawing.Size(816, 422);
			this.tabPagePituitary.TabIndex = 10;
			this.tabPagePituitary.Text = "Pituitary";
			// 
			// tabPagePutamen
			// 
			this.tabPagePutamen.Location = new System.Drawing.Point(4, 22);
			this.tabPagePutamen.Name = "tabPagePutamen";
			this.tabPagePutamen.Size = new System.Drawing.Size(816, 422);
			this.tabPagePutamen.TabIndex = 11;
			this.tabPagePutamen.Text = "Putamen";
			// 
			// tabPageThalamus
			// 
			this.tabPageThalamus.Location = new System.Drawing.Point(4, 22);
			this.tabPageThalamus.Name = "tabPageThalamus";
			this.tabPageThalamus.Size = new System.Drawing.Size(816, 422);
			this.tabPageThalamus.TabIndex = 8;
			this.tabPageThalamus.Text = "Thalamus";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(752, 456);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(64, 24);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(680, 456);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(64, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormAIConfigurationEditor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(824, 486);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabControlMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormAIConfigurationEditor";
			this.Text = "BELVANOR AI Configuration Editor";
			this.tabControlMain.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPagePineal.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes without touching myConfig, so any typing in the fields is discarded.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Writes the fields back, read in the current culture as setConfig wrote them. An empty
		/// name, which the conversation cannot swap, or a value that is not a number changes
		/// nothing and keeps the editor open.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if(textBoxGeneralNameUser.Text.Length == 0 || textBoxGeneralNameBelvanor.Text.Length == 0)
			{
				MessageBox.Show("Username and Belvanor Name must not be empty.", "BELVANOR");
				return;
			}
			// This array, aNames and the assignments below share one index order, so all three
			// must be reordered together. For example, index 2 is the Melatonin Maximum box, named
			// "Melatonin Maximum" and stored in myPinealMelatoninMax.
			TextBox[] aTextBoxes = {textBoxPinealMelatoninDecrease, textBoxPinealMelatoninIncrease, textBoxPinealMelatoninMaximum, textBoxPinealMelatoninMinimum, textBoxPinealSerotoninDecrease, textBoxPinealSerotoninIncrease, textBoxPinealSerotoninMaximum, textBoxPinealSerotoninMinimum};
			string[] aNames = {"Melatonin Decrease", "Melatonin Increase", "Melatonin Maximum", "Melatonin Minimum", "Serotonin Decrease", "Serotonin Increase", "Serotonin Maximum", "Serotonin Minimum"};
			double[] aValues = new double[aTextBoxes.Length];
			for(int i = 0; i < aTextBoxes.Length; i++)
			{
				// Stops at the first bad field in array order. With "abc" in both Melatonin
				// Maximum and Serotonin Minimum, only "Melatonin Maximum must be a number." is
				// shown. Any value that parses is accepted, and the fields are not compared with
				// one another.
				if(!double.TryParse(aTextBoxes[i].Text, out aValues[i]))
				{
					MessageBox.Show(aNames[i] + " must be a number.", "BELVANOR");
					return;
				}
			}
			// Nothing is written until the names and all eight numbers have passed their checks.
			// So myConfig is either fully updated or left unchanged.
			myConfig.myNameBelvanor = textBoxGeneralNameBelvanor.Text;
			myConfig.myNameUser = textBoxGeneralNameUser.Text;
			myConfig.myPinealMelatoninDecrease = aValues[0];
			myConfig.myPinealMelatoninIncrease = aValues[1];
			myConfig.myPinealMelatoninMax = aValues[2];
			myConfig.myPinealMelatoninMin = aValues[3];
			myConfig.myPinealSerotoninDecrease = aValues[4];
			myConfig.myPinealSerotoninIncrease = aValues[5];
			myConfig.myPinealSerotoninMax = aValues[6];
			myConfig.myPinealSerotoninMin = aValues[7];
			this.Close();
		}

		/// <summary>
		/// Keeps the given object as the one OK will write to, then fills every field from it. Each
		/// number is shown through the default ToString, which is the text the OK handler later
		/// parses back.
		/// </summary>
		public void setConfig(Config newConfig)
		{
			myConfig = newConfig;
			textBoxGeneralNameBelvanor.Text = myConfig.myNameBelvanor;
			textBoxGeneralNameUser.Text = myConfig.myNameUser;
	
			textBoxPinealMelatoninDecrease.Text = myConfig.myPinealMelatoninDecrease.ToString();
			textBoxPinealMelatoninIncrease.Text = myConfig.myPinealMelatoninIncrease.ToString();
			textBoxPinealMelatoninMaximum.Text = myConfig.myPinealMelatoninMax.ToString();
			textBoxPinealMelatoninMinimum.Text = myConfig.myPinealMelatoninMin.ToString();
			textBoxPinealSerotoninDecrease.Text = myConfig.myPinealSerotoninDecrease.ToString();
			textBoxPinealSerotoninIncrease.Text = myConfig.myPinealSerotoninIncrease.ToString();
			textBoxPinealSerotoninMaximum.Text = myConfig.myPinealSerotoninMax.ToString();
			textBoxPinealSerotoninMinimum.Text = myConfig.myPinealSerotoninMin.ToString();
		}
	}
}
