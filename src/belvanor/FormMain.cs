/*
 * Runs the main window: its designer-built controls, the menu handlers, the text output path and
 * the timers that connect the AI, camera and speech to the window. The constructor builds the
 * controls and starts the splash thread, and FormMain_Load later waits on that thread in
 * closeFormSplash before anyone logs in. Typed or spoken input goes through buttonOk_Click to the
 * AI. The ganglia-output timer drains the AI's replies into outputText, which shows, logs and
 * optionally speaks them. The two pad flags are shared state read by both the speech timer and
 * outputText. Most Edit items act on whichever of the three rich text boxes has focus, and many
 * menu items only show the not-implemented box.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace belvanor
{
	#region FormMain

	/// <summary>
    /// Summary description for FormMain.
    /// </summary>
    public partial class FormMain : Form
    {
		#region MarshalC++

		private unsafe Load3DS* my3dsVs00;
		private unsafe Load3DS* my3dsVs01;
		private unsafe Load3DS* my3dsVs02;
		private unsafe Load3DS* my3dsVs03;
		private unsafe Load3DS* my3dsVs04;
		private unsafe Load3DS* my3dsVs05;
		private unsafe Load3DS* my3dsVs06;
		private unsafe Load3DS* my3dsVs07;
		private unsafe Load3DS* my3dsVs08;
		private unsafe Load3DS* my3dsVs09;
		private unsafe Load3DS* my3dsVs10;
		private unsafe Load3DS* my3dsVs11;
		private unsafe Load3DS* my3dsVs12;
		private unsafe Load3DS* my3dsVs13;
		private unsafe Load3DS* my3dsVs14;

		#endregion

		#region Fields

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemHelpAbout;
		private System.Windows.Forms.MenuItem menuItemHelpWebsite;
		private Button buttonOk;
		private GroupBox groupBoxOutput;
		private RichTextBox richTextBoxInput;
		private RichTextBox richTextBoxOutput;
		private RichTextBox richTextBoxConversation;
		private ContextMenu contextMenuOutput;
		private MenuItem menuItemContextMenuOutputCopy;
		private MenuItem menuItemContextMenuOutputPaste;
		/// <summary>
		/// Shows "Ready" at start; menuItemHelpWebsite writes its no-browser message here when
		/// starting the browser throws.
		/// </summary>
		private StatusBar statusBarMain;
		private MenuItem menuItem19;
		private MenuItem menuItem22;
		private MenuItem menuItem28;
		private MenuItem menuItem47;
		private MenuItem menuItem50;
		private MenuItem menuItem13;
		private MenuItem menuItem67;
		private MenuItem menuItem68;
		private MenuItem menuItem70;
		private MenuItem menuItemTime;
		private MenuItem menuItemTools;
		private MenuItem menuItemSpeech;
		private MenuItem menuItemSpeechSpeak;
		private MenuItem menuItemSpeechPauseResume;
		private MenuItem menuItemSpeechSkip;
		private MenuItem menuItemSpeechStop;
		private ImageList imageListBelvanor;
		/// <summary>
		/// CheckFileExists is false on this dialog so New Cortex can name a file that does not
		/// exist yet; the handler then creates it by saving an empty Cortex there.
		/// </summary>
		private OpenFileDialog openFileDialogNewCortex;
		private OpenFileDialog openFileDialogLoadCortex;
		private OpenFileDialog openFileDialogSeedCortexWithCortexFile;
		private OpenFileDialog openFileDialogSeedCortexWithTextFile;
		private MenuItem menuItemFileExport;
		private MenuItem menuItemFileExportConversationDisplay;
		private MenuItem menuItemFileExportCortex;
		/// <summary>
		/// The filter order, Text then Cortex, gives FilterIndex 1 and 2, which exportCortex tests
		/// to pick the format; reordering the filter changes what gets written.
		/// </summary>
		private SaveFileDialog saveFileDialogExportCortex;
		private MenuItem menuItemFilePrint;
		private MenuItem menuItemFilePageSetup;
		private PageSetupDialog pageSetupDialogMain;
		private MenuItem menuItemFilePrintConversationDisplay;
		private MenuItem menuItemFilePrintCortex;
		private PrintDialog printDialogMain;
		private PrintDocument printDocumentMain;
		private MenuItem menuItemFilePrintPreview;
		private MenuItem menuItemFilePrintPreviewConversationDisplay;
		private MenuItem menuItemFilePrintPreviewCortex;
		private MenuItem menuItemFileSend;
		private MenuItem menuItemFileSendConversationDisplay;
		private MenuItem menuItemFileSendCortex;
		private MenuItem menuItemEdit;
		private MenuItem menuItemEditCut;
		private MenuItem menuItemEditCopy;
		private MenuItem menuItemEditPaste;
		private MenuItem menuItemEditClear;
		private MenuItem menuItemEditSelectAll;
		private MenuItem menuItemEditSelectNone;
		private MenuItem menuItemEditCopyTo;
		private MenuItem menuItemEditPasteFrom;
		private MenuItem menuItemToolsMediaPlayer;
		private MenuItem menuItemToolsOCRPad;
		private MenuItem menuItemHelpInstructions;
		private MenuItem menuItemHelpUpdate;
		
		private System.ComponentModel.Container components;
		/// <summary>
		/// Assigned on the splash thread by showFormSplash and polled from the UI thread by
		/// closeFormSplash, which waits until it is non-null, has a handle and is fully opaque.
		/// </summary>
		private FormSplash myFormSplash;
		/// <summary>
		/// Started in the constructor; closeFormSplash joins it, so FormMain_Load does not continue
		/// until the splash's message loop has ended.
		/// </summary>
		private Thread myFormSplashThread;
		private MenuItem menuItemEditUndo;
		private MenuItem menuItemEditRedo;
		private MenuItem menuItem1;

		private Mutex myMutexTextToSpeechBuffer;
		private Mutex myMutexTimerCameras;
		private Mutex myMutexTimerGangliaOutput;
		private Mutex myMutexTimerGL;
		private Mutex myMutexTimerMain;
		private Mutex myMutexTimerSpeechRecognition;
		private Mutex myMutexTimerTextToSpeech;
		private MenuItem menuItemToolsTextToSpeechPad;
		private MenuItem menuItemToolsSpeechRecognitionPad;
        private PictureBox pictureBoxInput;
		private System.Windows.Forms.Timer timerGL;
		private NotifyIcon notifyIconMain;
		private Label labelBelvanorName;

		/// <summary>
		/// Null until a login succeeds in FormMain_Load; the AI menu handlers, timers and
		/// outputText dereference it without checks, so they rely on the timers only starting after
		/// it is set.
		/// </summary>
		private AI myAI;
		/// <summary>
		/// Created after login and closed in FormMain_Closing only when it is non-null, which
		/// covers a cancelled login.
		/// </summary>
		private Camera myCamera;
		private Commands myCommands;
		private Vex myNavPoint;
		private Vex myNavLook;
		private GroupBox groupBoxInput;
		private System.Windows.Forms.Timer timerPutamen;
        private System.Windows.Forms.Timer timerTextToSpeech;
		private Node myNodeBelvanor;
		/// <summary>
		/// Drawn by printDocumentMain_PrintPage inside the page's margin bounds in the form's font.
		/// </summary>
		private string myPrintString;
		private ResourceManager myResourceManager;
		private Scene myScene;
		private Tasks myTasks;
		private ArrayList myTextToSpeechBuffer;
		private DateTime myTextToSpeechLastSpeakingTimeStamp;
		private Thread myThread;
		/// <summary>
		/// True only while the modal speech recognition pad is open; outputText and
		/// timerSpeechRecognition both read it to keep speech away from the pad.
		/// </summary>
		private bool myToolSpeechRecognitionPadEnabled;
        private bool myToolTextToSpeechPadEnabled;
        /// <summary>
        /// Null until a login succeeds; FormMain_Closing returns before saving when it is still
        /// null, so a cancelled login writes no files.
        /// </summary>
        private User myUser;
		private PrintPreviewDialog printPreviewDialogMain;
		private Panel panelInputBackground;
		private PictureBox pictureBoxInputLGN;
		private PictureBox pictureBoxBelvanor;
		private MenuItem menuItemFileSwitchUser;
		private MenuItem menuItem2;
		private MenuItem menuItemToolsCommandsEditor;
		private MenuItem menuItemToolsTasksEditor;
		/// <summary>
		/// Uses the default 100 ms interval; FormMain_Load starts it after login and
		/// FormMain_Closing stops it before the camera is closed.
		/// </summary>
		private System.Windows.Forms.Timer timerCameras;

		private MenuItem menuItemAIInjector;
		private MenuItem menuItemAIInjectorInstant;
		private MenuItem menuItemAIInjectorInstantAwake;
		private MenuItem menuItemAIInjectorInstantSlowWaveSleep;
		private MenuItem menuItemAIInjectorInstantRapidEyeMovement;
		private MenuItem menuItemAIInjectorInstantWakingUp;
		private MenuItem menuItemAIInjectorInstantSickInsane;
		private MenuItem menuItemAIInjectorGradual;
		private MenuItem menuItemAIInjectorGradualDrink;
		private MenuItem menuItemAIInjectorGradualDrinkAlcohol;
		private MenuItem menuItemAIInjectorGradualDrinkMilk;
		private MenuItem menuItemAIInjectorGradualDrinkSportsDrink;
		private MenuItem menuItemAIInjectorGradualEat;
		private MenuItem menuItemAIInjectorGradualEatPBJSandwich;
		private MenuItem menuItemAIInjectorGradualEatSleepingPillMelatonin;
		private MenuItem menuItemAIInjectorGradualPatch;
		private MenuItem menuItemAIInjectorGradualPatchNicotine;
		private MenuItem menuItemAIInjectorGradualSmoke;
		private MenuItem menuItemAIInjectorGradualSmokeCigarette;
		private MenuItem menuItemAIInjectorSustained;
		private MenuItem menuItemAIInjectorSustainedIntravenous;
		private MenuItem menuItemAIInjectorSustainedIntravenousSaline;

        private MenuItem menuItemFileNew;
        private MenuItem menuItemFileNewCortex;
        private MenuItem menuItemFileNewConfiguration;
        private MenuItem menuItemFileNewTasks;
        private MenuItem menuItemFileNewCommands;
        private MenuItem menuItemFileLoad;
        private MenuItem menuItemFileLoadCommands;
        private MenuItem menuItemFileLoadConfiguration;
        private MenuItem menuItemFileLoadCortex;
        private MenuItem menuItemFileLoadTasks;
		private MenuItem menuItemAI;
		private MenuItem menuItemAIStatus;
		private MenuItem menuItemAIConfigurationEditor;
		private MenuItem menuItemAICortex;
		private MenuItem menuItemAICortexEditor;
		private MenuItem menuItemAICortexSeed;
		private MenuItem menuItemAICortexSeedWithCortexFile;
		private MenuItem menuItemAICortexSeedWithTextFile;
		private MenuItem menuItemAICortexSeedWithImageFile;
		private MenuItem menuItemAICortexSeedWithAudioFile;
		private MenuItem menuItemAICortexSeedWithVideoFile;
		private MenuItem menuItemAICortexReset;
        private MenuItem menuItemFileExportCommands;
        private MenuItem menuItemFileExportConfiguration;
        private MenuItem menuItemFileExportTasks;
        private MenuItem menuItemFilePrintCommands;
        private MenuItem menuItemFilePrintConfiguration;
        private MenuItem menuItemFilePrintTasks;
        private MenuItem menuItemFilePrintPreviewCommands;
        private MenuItem menuItemFilePrintPreviewConfiguration;
        private MenuItem menuItemFilePrintPreviewTasks;
        private MenuItem menuItemFileSendCommands;
        private MenuItem menuItemFileSendConfiguration;
        private MenuItem menuItemFileSendTasks;
        private MenuItem menuItemView;
        private MenuItem menuItemViewBackgroundColor;
        private MenuItem menuItem3;
        private MenuItem menuItemSpeechProperties;
        private MenuItem menuItemVision;
        private MenuItem menuItemSpeechEnableSpeechRecognition;
        private MenuItem menuItemSpeechEnableTextToSpeech;
        private MenuItem menuItemVisionEnableCamera;
        private MenuItem menuItem4;
        /// <summary>
        /// At a 1 ms interval the tick only rewrites the Time menu text when the formatted seconds
        /// change, so the menu is redrawn about once a second rather than on every tick.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        /// <summary>
        /// Uses the default interval; each tick empties the AI's whole output queue, so replies
        /// wait at most one interval.
        /// </summary>
        private System.Windows.Forms.Timer timerGangliaOutput;
        private MenuItem menuItemViewFullscreen;
        private MenuItem menuItem6;
        private System.Windows.Forms.Timer timerSpeechRecognition;
        private ColorDialog colorDialog1;
        private MenuItem menuItemViewTextBackgroundColor;
        private MenuItem menuItemViewTextForegroundColor;

		#endregion

		#region FormMain

		/// <summary>
		/// InitializeComponent must run first so the controls exist; the splash then runs its own
		/// message loop on a second thread while the main form's loop starts.
		/// </summary>
		public FormMain()
		{
            InitializeComponent();

            myFormSplashThread = new Thread(new ThreadStart(showFormSplash));
            myFormSplashThread.Start();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The timers, image list and notify icon were created with this container, so
                    // disposing it disposes them as well.
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));

            this.mainMenu = new System.Windows.Forms.MainMenu();
            menuItemFile = new System.Windows.Forms.MenuItem();
            menuItemFileSwitchUser = new System.Windows.Forms.MenuItem();
            menuItem2 = new System.Windows.Forms.MenuItem();
            menuItemFileNew = new System.Windows.Forms.MenuItem();
            menuItemFileNewCommands = new System.Windows.Forms.MenuItem();
            menuItemFileNewConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFileNewCortex = new System.Windows.Forms.MenuItem();
            menuItemFileNewTasks = new System.Windows.Forms.MenuItem();
            menuItemFileLoad = new System.Windows.Forms.MenuItem();
            menuItemFileLoadCommands = new System.Windows.Forms.MenuItem();
            menuItemFileLoadConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFileLoadCortex = new System.Windows.Forms.MenuItem();
            menuItemFileLoadTasks = new System.Windows.Forms.MenuItem();
            menuItem19 = new System.Windows.Forms.MenuItem();
            menuItemFileExport = new System.Windows.Forms.MenuItem();
            menuItemFileExportConversationDisplay = new System.Windows.Forms.MenuItem();
            menuItemFileExportCommands = new System.Windows.Forms.MenuItem();
            menuItemFileExportConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFileExportCortex = new System.Windows.Forms.MenuItem();
            menuItemFileExportTasks = new System.Windows.Forms.MenuItem();
            menuItem13 = new System.Windows.Forms.MenuItem();
            menuItemFilePrint = new System.Windows.Forms.MenuItem();
            menuItemFilePrintConversationDisplay = new System.Windows.Forms.MenuItem();
            menuItemFilePrintCommands = new System.Windows.Forms.MenuItem();
            menuItemFilePrintConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFilePrintCortex = new System.Windows.Forms.MenuItem();
            menuItemFilePrintTasks = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreview = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreviewConversationDisplay = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreviewCommands = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreviewConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreviewCortex = new System.Windows.Forms.MenuItem();
            menuItemFilePrintPreviewTasks = new System.Windows.Forms.MenuItem();
            menuItemFilePageSetup = new System.Windows.Forms.MenuItem();
            menuItem22 = new System.Windows.Forms.MenuItem();
            menuItemFileSend = new System.Windows.Forms.MenuItem();
            menuItemFileSendConversationDisplay = new System.Windows.Forms.MenuItem();
            menuItemFileSendCommands = new System.Windows.Forms.MenuItem();
            menuItemFileSendConfiguration = new System.Windows.Forms.MenuItem();
            menuItemFileSendCortex = new System.Windows.Forms.MenuItem();
            menuItemFileSendTasks = new System.Windows.Forms.MenuItem();
            menuItem28 = new System.Windows.Forms.MenuItem();
            menuItemFileExit = new System.Windows.Forms.MenuItem();
            menuItemEdit = new System.Windows.Forms.MenuItem();
            menuItemEditUndo = new System.Windows.Forms.MenuItem();
            menuItemEditRedo = new System.Windows.Forms.MenuItem();
            menuItem1 = new System.Windows.Forms.MenuItem();
            menuItemEditCut = new System.Windows.Forms.MenuItem();
            menuItemEditCopy = new System.Windows.Forms.MenuItem();
            menuItemEditPaste = new System.Windows.Forms.MenuItem();
            menuItemEditClear = new System.Windows.Forms.MenuItem();
            menuItem47 = new System.Windows.Forms.MenuItem();
            menuItemEditSelectAll = new System.Windows.Forms.MenuItem();
            menuItemEditSelectNone = new System.Windows.Forms.MenuItem();
            menuItem50 = new System.Windows.Forms.MenuItem();
            menuItemEditCopyTo = new System.Windows.Forms.MenuItem();
            menuItemEditPasteFrom = new System.Windows.Forms.MenuItem();
            menuItemView = new System.Windows.Forms.MenuItem();
            menuItemViewFullscreen = new System.Windows.Forms.MenuItem();
            menuItem6 = new System.Windows.Forms.MenuItem();
            menuItemViewBackgroundColor = new System.Windows.Forms.MenuItem();
            menuItemViewTextBackgroundColor = new System.Windows.Forms.MenuItem();
            menuItemViewTextForegroundColor = new System.Windows.Forms.MenuItem();
            menuItemAI = new System.Windows.Forms.MenuItem();
            menuItemAIStatus = new System.Windows.Forms.MenuItem();
            menuItemAIConfigurationEditor = new System.Windows.Forms.MenuItem();
            menuItemAICortex = new System.Windows.Forms.MenuItem();
            menuItemAICortexEditor = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeed = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeedWithCortexFile = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeedWithTextFile = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeedWithImageFile = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeedWithAudioFile = new System.Windows.Forms.MenuItem();
            menuItemAICortexSeedWithVideoFile = new System.Windows.Forms.MenuItem();
            menuItemAICortexReset = new System.Windows.Forms.MenuItem();
            menuItemAIInjector = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstant = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstantAwake = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstantSlowWaveSleep = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstantRapidEyeMovement = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstantWakingUp = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorInstantSickInsane = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradual = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualDrink = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualDrinkAlcohol = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualDrinkMilk = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualDrinkSportsDrink = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualEat = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualEatPBJSandwich = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualEatSleepingPillMelatonin = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualPatch = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualPatchNicotine = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualSmoke = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorGradualSmokeCigarette = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorSustained = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorSustainedIntravenous = new System.Windows.Forms.MenuItem();
            menuItemAIInjectorSustainedIntravenousSaline = new System.Windows.Forms.MenuItem();
            menuItemSpeech = new System.Windows.Forms.MenuItem();
            menuItemSpeechSpeak = new System.Windows.Forms.MenuItem();
            menuItem67 = new System.Windows.Forms.MenuItem();
            menuItemSpeechPauseResume = new System.Windows.Forms.MenuItem();
            menuItemSpeechSkip = new System.Windows.Forms.MenuItem();
            menuItemSpeechStop = new System.Windows.Forms.MenuItem();
            menuItem3 = new System.Windows.Forms.MenuItem();
            menuItemSpeechEnableTextToSpeech = new System.Windows.Forms.MenuItem();
            menuItemSpeechEnableSpeechRecognition = new System.Windows.Forms.MenuItem();
            menuItem4 = new System.Windows.Forms.MenuItem();
            menuItemSpeechProperties = new System.Windows.Forms.MenuItem();
            menuItemVision = new System.Windows.Forms.MenuItem();
            menuItemVisionEnableCamera = new System.Windows.Forms.MenuItem();
            menuItemTools = new System.Windows.Forms.MenuItem();
            menuItemToolsCommandsEditor = new System.Windows.Forms.MenuItem();
            menuItemToolsTasksEditor = new System.Windows.Forms.MenuItem();
            menuItemToolsMediaPlayer = new System.Windows.Forms.MenuItem();
            menuItemToolsOCRPad = new System.Windows.Forms.MenuItem();
            menuItemToolsSpeechRecognitionPad = new System.Windows.Forms.MenuItem();
            menuItemToolsTextToSpeechPad = new System.Windows.Forms.MenuItem();
            menuItemHelp = new System.Windows.Forms.MenuItem();
            menuItemHelpInstructions = new System.Windows.Forms.MenuItem();
            menuItemHelpWebsite = new System.Windows.Forms.MenuItem();
            menuItem70 = new System.Windows.Forms.MenuItem();
            menuItemHelpUpdate = new System.Windows.Forms.MenuItem();
            menuItem68 = new System.Windows.Forms.MenuItem();
            menuItemHelpAbout = new System.Windows.Forms.MenuItem();
            menuItemTime = new System.Windows.Forms.MenuItem();
            richTextBoxInput = new System.Windows.Forms.RichTextBox();
            richTextBoxOutput = new System.Windows.Forms.RichTextBox();
            contextMenuOutput = new System.Windows.Forms.ContextMenu();
            menuItemContextMenuOutputCopy = new System.Windows.Forms.MenuItem();
            menuItemContextMenuOutputPaste = new System.Windows.Forms.MenuItem();
            richTextBoxConversation = new System.Windows.Forms.RichTextBox();
            buttonOk = new System.Windows.Forms.Button();
            groupBoxInput = new System.Windows.Forms.GroupBox();
            panelInputBackground = new System.Windows.Forms.Panel();
            pictureBoxInput = new System.Windows.Forms.PictureBox();
            pictureBoxInputLGN = new System.Windows.Forms.PictureBox();
            groupBoxOutput = new System.Windows.Forms.GroupBox();
            timerMain = new System.Windows.Forms.Timer(this.components);
            statusBarMain = new System.Windows.Forms.StatusBar();
            timerPutamen = new System.Windows.Forms.Timer(this.components);
            openFileDialogLoadCortex = new System.Windows.Forms.OpenFileDialog();
            timerTextToSpeech = new System.Windows.Forms.Timer(this.components);
            imageListBelvanor = new System.Windows.Forms.ImageList(this.components);
            openFileDialogNewCortex = new System.Windows.Forms.OpenFileDialog();
            openFileDialogSeedCortexWithCortexFile = new System.Windows.Forms.OpenFileDialog();
            openFileDialogSeedCortexWithTextFile = new System.Windows.Forms.OpenFileDialog();
            saveFileDialogExportCortex = new System.Windows.Forms.SaveFileDialog();
            pageSetupDialogMain = new System.Windows.Forms.PageSetupDialog();
            printDialogMain = new System.Windows.Forms.PrintDialog();
            printDocumentMain = new System.Drawing.Printing.PrintDocument();
            timerGL = new System.Windows.Forms.Timer(this.components);
            notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            printPreviewDialogMain = new System.Windows.Forms.PrintPreviewDialog();
            labelBelvanorName = new System.Windows.Forms.Label();
            pictureBoxBelvanor = new System.Windows.Forms.PictureBox();
            timerCameras = new System.Windows.Forms.Timer(this.components);
            timerGangliaOutput = new System.Windows.Forms.Timer(this.components);
            timerSpeechRecognition = new System.Windows.Forms.Timer(this.components);
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            groupBoxInput.SuspendLayout();
            panelInputBackground.SuspendLayout();
            groupBoxOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFile,
            menuItemEdit,
            menuItemView,
            menuItemAI,
            menuItemSpeech,
            menuItemVision,
            menuItemTools,
            menuItemHelp,
            menuItemTime});
            // 
            // menuItemFile
            // 
            menuItemFile.Index = 0;
            menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFileSwitchUser,
            menuItem2,
            menuItemFileNew,
            menuItemFileLoad,
            menuItem19,
            menuItemFileExport,
            menuItem13,
            menuItemFilePrint,
            menuItemFilePrintPreview,
            menuItemFilePageSetup,
            menuItem22,
            menuItemFileSend,
            menuItem28,
            menuItemFileExit});
            menuItemFile.Text = "&File";
            // 
            // menuItemFileSwitchUser
            // 
            menuItemFileSwitchUser.Index = 0;
            menuItemFileSwitchUser.Text = "Switch &User";
            menuItemFileSwitchUser.Click += new System.EventHandler(this.menuItemFileSwitchUser_Click);
            // 
            // menuItem2
            // 
            menuItem2.Index = 1;
            menuItem2.Text = "-";
            // 
            // menuItemFileNew
            // 
            menuItemFileNew.Index = 2;
            menuItemFileNew.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFileNewCommands,
            menuItemFileNewConfiguration,
            menuItemFileNewCortex,
            menuItemFileNewTasks});
            menuItemFileNew.Text = "&New";
            // 
            // menuItemFileNewCommands
            // 
            menuItemFileNewCommands.Index = 0;
            menuItemFileNewCommands.Text = "Co&mmands...";
            menuItemFileNewCommands.Click += new System.EventHandler(this.menuItemFileNewCommands_Click);
            // 
            // menuItemFileNewConfiguration
            // 
            menuItemFileNewConfiguration.Index = 1;
            menuItemFileNewConfiguration.Text = "Confi&guration...";
            menuItemFileNewConfiguration.Click += new System.EventHandler(this.menuItemFileNewConfiguration_Click);
            // 
            // menuItemFileNewCortex
            // 
            menuItemFileNewCortex.Index = 2;
            menuItemFileNewCortex.Text = "&Cortex...";
            menuItemFileNewCortex.Click += new System.EventHandler(this.menuItemFileNewCortex_Click);
            // 
            // menuItemFileNewTasks
            // 
            menuItemFileNewTasks.Index = 3;
            menuItemFileNewTasks.Text = "&Tasks...";
            menuItemFileNewTasks.Click += new System.EventHandler(this.menuItemFileNewTasks_Click);
            // 
            // menuItemFileLoad
            // 
            menuItemFileLoad.Index = 3;
            menuItemFileLoad.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFileLoadCommands,
            menuItemFileLoadConfiguration,
            menuItemFileLoadCortex,
            menuItemFileLoadTasks});
            menuItemFileLoad.Text = "&Load";
            // 
            // menuItemFileLoadCommands
            // 
            menuItemFileLoadCommands.Index = 0;
            menuItemFileLoadCommands.Text = "Co&mmands...";
            menuItemFileLoadCommands.Click += new System.EventHandler(this.menuItemFileLoadCommands_Click);
            // 
            // menuItemFileLoadConfiguration
            // 
            menuItemFileLoadConfiguration.Index = 1;
            menuItemFileLoadConfiguration.Text = "Confi&guration...";
            menuItemFileLoadConfiguration.Click += new System.EventHandler(this.menuItemFileLoadConfiguration_Click);
            // 
            // menuItemFileLoadCortex
            // 
            menuItemFileLoadCortex.Index = 2;
            menuItemFileLoadCortex.Text = "&Cortex...";
            menuItemFileLoadCortex.Click += new System.EventHandler(this.menuItemFileLoadCortex_Click);
            // 
            // menuItemFileLoadTasks
            // 
            menuItemFileLoadTasks.Index = 3;
            menuItemFileLoadTasks.Text = "&Tasks...";
            menuItemFileLoadTasks.Click += new System.EventHandler(this.menuItemFileLoadTasks_Click);
            // 
            // menuItem19
            // 
            menuItem19.Index = 4;
            menuItem19.Text = "-";
            // 
            // menuItemFileExport
            // 
            menuItemFileExport.Index = 5;
            menuItemFileExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFileExportConversationDisplay,
            menuItemFileExportCommands,
            menuItemFileExportConfiguration,
            menuItemFileExportCortex,
            menuItemFileExportTasks});
            menuItemFileExport.Text = "Expor&t";
            // 
            // menuItemFileExportConversationDisplay
            // 
            menuItemFileExportConversationDisplay.Index = 0;
            menuItemFileExportConversationDisplay.Text = "Co&nversation Display...";
            menuItemFileExportConversationDisplay.Click += new System.EventHandler(this.menuItemFileExportConversationDisplay_Click);
            // 
            // menuItemFileExportCommands
            // 
            menuItemFileExportCommands.Index = 1;
            menuItemFileExportCommands.Text = "Co&mmands...";
            menuItemFileExportCommands.Click += new System.EventHandler(this.menuItemFileExportCommands_Click);
            // 
            // menuItemFileExportConfiguration
            // 
            menuItemFileExportConfiguration.Index = 2;
            menuItemFileExportConfiguration.Text = "Confi&guration...";
            menuItemFileExportConfiguration.Click += new System.EventHandler(this.menuItemFileExportConfiguration_Click);
            // 
            // menuItemFileExportCortex
            // 
            menuItemFileExportCortex.Index = 3;
            menuItemFileExportCortex.Text = "&Cortex...";
            menuItemFileExportCortex.Click += new System.EventHandler(this.menuItemFileExportCortex_Click);
            // 
            // menuItemFileExportTasks
            // 
            menuItemFileExportTasks.Index = 4;
            menuItemFileExportTasks.Text = "&Tasks...";
            menuItemFileExportTasks.Click += new System.EventHandler(this.menuItemFileExportTasks_Click);
            // 
            // menuItem13
            // 
            menuItem13.Index = 6;
            menuItem13.Text = "-";
            // 
            // menuItemFilePrint
            // 
            menuItemFilePrint.Index = 7;
            menuItemFilePrint.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFilePrintConversationDisplay,
            menuItemFilePrintCommands,
            menuItemFilePrintConfiguration,
            menuItemFilePrintCortex,
            menuItemFilePrintTasks});
            menuItemFilePrint.Text = "&Print";
            // 
            // menuItemFilePrintConversationDisplay
            // 
            menuItemFilePrintConversationDisplay.Index = 0;
            menuItemFilePrintConversationDisplay.Text = "Co&nversation Display...";
            menuItemFilePrintConversationDisplay.Click += new System.EventHandler(this.menuItemFilePrintConversationDisplay_Click);
            // 
            // menuItemFilePrintCommands
            // 
            menuItemFilePrintCommands.Index = 1;
            menuItemFilePrintCommands.Text = "Co&mmands...";
            menuItemFilePrintCommands.Click += new System.EventHandler(this.menuItemFilePrintCommands_Click);
            // 
            // menuItemFilePrintConfiguration
            // 
            menuItemFilePrintConfiguration.Index = 2;
            menuItemFilePrintConfiguration.Text = "Confi&guration...";
            menuItemFilePrintConfiguration.Click += new System.EventHandler(this.menuItemFilePrintConfiguration_Click);
            // 
            // menuItemFilePrintCortex
            // 
            menuItemFilePrintCortex.Index = 3;
            menuItemFilePrintCortex.Text = "&Cortex...";
            menuItemFilePrintCortex.Click += new System.EventHandler(this.menuItemFilePrintCortex_Click);
            // 
            // menuItemFilePrintTasks
            // 
            menuItemFilePrintTasks.Index = 4;
            menuItemFilePrintTasks.Text = "&Tasks...";
            menuItemFilePrintTasks.Click += new System.EventHandler(this.menuItemFilePrintTasks_Click);
            // 
            // menuItemFilePrintPreview
            // 
            menuItemFilePrintPreview.Index = 8;
            menuItemFilePrintPreview.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFilePrintPreviewConversationDisplay,
            menuItemFilePrintPreviewCommands,
            menuItemFilePrintPreviewConfiguration,
            menuItemFilePrintPreviewCortex,
            menuItemFilePrintPreviewTasks});
            menuItemFilePrintPreview.Text = "Print Pre&view";
            // 
            // menuItemFilePrintPreviewConversationDisplay
            // 
            menuItemFilePrintPreviewConversationDisplay.Index = 0;
            menuItemFilePrintPreviewConversationDisplay.Text = "Co&nversation Display...";
            menuItemFilePrintPreviewConversationDisplay.Click += new System.EventHandler(this.menuItemFilePrintPreviewConversationDisplay_Click);
            // 
            // menuItemFilePrintPreviewCommands
            // 
            menuItemFilePrintPreviewCommands.Index = 1;
            menuItemFilePrintPreviewCommands.Text = "Co&mmands...";
            menuItemFilePrintPreviewCommands.Click += new System.EventHandler(this.menuItemFilePrintPreviewCommands_Click);
            // 
            // menuItemFilePrintPreviewConfiguration
            // 
            menuItemFilePrintPreviewConfiguration.Index = 2;
            menuItemFilePrintPreviewConfiguration.Text = "Confi&guration...";
            menuItemFilePrintPreviewConfiguration.Click += new System.EventHandler(this.menuItemFilePrintPreviewConfiguration_Click);
            // 
            // menuItemFilePrintPreviewCortex
            // 
            menuItemFilePrintPreviewCortex.Index = 3;
            menuItemFilePrintPreviewCortex.Text = "&Cortex...";
            menuItemFilePrintPreviewCortex.Click += new System.EventHandler(this.menuItemFilePrintPreviewCortex_Click);
            // 
            // menuItemFilePrintPreviewTasks
            // 
            menuItemFilePrintPreviewTasks.Index = 4;
            menuItemFilePrintPreviewTasks.Text = "&Tasks...";
            menuItemFilePrintPreviewTasks.Click += new System.EventHandler(this.menuItemFilePrintPreviewTasks_Click);
            // 
            // menuItemFilePageSetup
            // 
            menuItemFilePageSetup.Index = 9;
            menuItemFilePageSetup.Text = "Pa&ge Setup...";
            menuItemFilePageSetup.Click += new System.EventHandler(this.menuItemFilePageSetup_Click);
            // 
            // menuItem22
            // 
            menuItem22.Index = 10;
            menuItem22.Text = "-";
            // 
            // menuItemFileSend
            // 
            menuItemFileSend.Index = 11;
            menuItemFileSend.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemFileSendConversationDisplay,
            menuItemFileSendCommands,
            menuItemFileSendConfiguration,
            menuItemFileSendCortex,
            menuItemFileSendTasks});
            menuItemFileSend.Text = "Se&nd";
            // 
            // menuItemFileSendConversationDisplay
            // 
            menuItemFileSendConversationDisplay.Index = 0;
            menuItemFileSendConversationDisplay.Text = "Co&nversation Display...";
            menuItemFileSendConversationDisplay.Click += new System.EventHandler(this.menuItemFileSendConversationDisplay_Click);
            // 
            // menuItemFileSendCommands
            // 
            menuItemFileSendCommands.Index = 1;
            menuItemFileSendCommands.Text = "Co&mmands...";
            // 
            // menuItemFileSendConfiguration
            // 
            menuItemFileSendConfiguration.Index = 2;
            menuItemFileSendConfiguration.Text = "Confi&guration...";
            // 
            // menuItemFileSendCortex
            // 
            menuItemFileSendCortex.Index = 3;
            menuItemFileSendCortex.Text = "&Cortex...";
            menuItemFileSendCortex.Click += new System.EventHandler(this.menuItemFileSendCortex_Click);
            // 
            // menuItemFileSendTasks
            // 
            menuItemFileSendTasks.Index = 4;
            menuItemFileSendTasks.Text = "&Tasks...";
            // 
            // menuItem28
            // 
            menuItem28.Index = 12;
            menuItem28.Text = "-";
            // 
            // menuItemFileExit
            // 
            menuItemFileExit.Index = 13;
            menuItemFileExit.Text = "E&xit";
            menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
            // 
            // menuItemEdit
            // 
            menuItemEdit.Index = 1;
            menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemEditUndo,
            menuItemEditRedo,
            menuItem1,
            menuItemEditCut,
            menuItemEditCopy,
            menuItemEditPaste,
            menuItemEditClear,
            menuItem47,
            menuItemEditSelectAll,
            menuItemEditSelectNone,
            menuItem50,
            menuItemEditCopyTo,
            menuItemEditPasteFrom});
            menuItemEdit.Text = "&Edit";
            // 
            // menuItemEditUndo
            // 
            menuItemEditUndo.Index = 0;
            menuItemEditUndo.Text = "&Undo";
            menuItemEditUndo.Click += new System.EventHandler(this.menuItemEditUndo_Click);
            // 
            // menuItemEditRedo
            // 
            menuItemEditRedo.Index = 1;
            menuItemEditRedo.Text = "Re&do";
            menuItemEditRedo.Click += new System.EventHandler(this.menuItemEditRedo_Click);
            // 
            // menuItem1
            // 
            menuItem1.Index = 2;
            menuItem1.Text = "-";
            // 
            // menuItemEditCut
            // 
            menuItemEditCut.Index = 3;
            menuItemEditCut.Text = "Cu&t";
            menuItemEditCut.Click += new System.EventHandler(this.menuItemEditCut_Click);
            // 
            // menuItemEditCopy
            // 
            menuItemEditCopy.Index = 4;
            menuItemEditCopy.Text = "&Copy";
            menuItemEditCopy.Click += new System.EventHandler(this.menuItemEditCopy_Click);
            // 
            // menuItemEditPaste
            // 
            menuItemEditPaste.Index = 5;
            menuItemEditPaste.Text = "&Paste";
            menuItemEditPaste.Click += new System.EventHandler(this.menuItemEditPaste_Click);
            // 
            // menuItemEditClear
            // 
            menuItemEditClear.Index = 6;
            menuItemEditClear.Text = "Clea&r";
            menuItemEditClear.Click += new System.EventHandler(this.menuItemEditClear_Click);
            // 
            // menuItem47
            // 
            menuItem47.Index = 7;
            menuItem47.Text = "-";
            // 
            // menuItemEditSelectAll
            // 
            menuItemEditSelectAll.Index = 8;
            menuItemEditSelectAll.Text = "Select &All";
            menuItemEditSelectAll.Click += new System.EventHandler(this.menuItemEditSelectAll_Click);
            // 
            // menuItemEditSelectNone
            // 
            menuItemEditSelectNone.Index = 9;
            menuItemEditSelectNone.Text = "Select &None";
            menuItemEditSelectNone.Click += new System.EventHandler(this.menuItemEditSelectNone_Click);
            // 
            // menuItem50
            // 
            menuItem50.Index = 10;
            menuItem50.Text = "-";
            // 
            // menuItemEditCopyTo
            // 
            menuItemEditCopyTo.Index = 11;
            menuItemEditCopyTo.Text = "C&opy To...";
            menuItemEditCopyTo.Click += new System.EventHandler(this.menuItemEditCopyTo_Click);
            // 
            // menuItemEditPasteFrom
            // 
            menuItemEditPasteFrom.Index = 12;
            menuItemEditPasteFrom.Text = "Paste &From...";
            menuItemEditPasteFrom.Click += new System.EventHandler(this.menuItemEditPasteFrom_Click);
            // 
            // menuItemView
            // 
            menuItemView.Index = 2;
            menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemViewFullscreen,
            menuItem6,
            menuItemViewBackgroundColor,
            menuItemViewTextBackgroundColor,
            menuItemViewTextForegroundColor});
            menuItemView.Text = "&View";
            // 
            // menuItemViewFullscreen
            // 
            menuItemViewFullscreen.Index = 0;
            menuItemViewFullscreen.Text = "&Fullscreen";
            menuItemViewFullscreen.Click += new System.EventHandler(this.menuItemViewFullscreen_Click);
            // 
            // menuItem6
            // 
            menuItem6.Index = 1;
            menuItem6.Text = "-";
            // 
            // menuItemViewBackgroundColor
            // 
            menuItemViewBackgroundColor.Index = 2;
            menuItemViewBackgroundColor.Text = "&Background Color...";
            menuItemViewBackgroundColor.Click += new System.EventHandler(this.menuItemViewBackgroundColor_Click);
            // 
            // menuItemViewTextBackgroundColor
            // 
            menuItemViewTextBackgroundColor.Index = 3;
            menuItemViewTextBackgroundColor.Text = "&Text Background Color...";
            menuItemViewTextBackgroundColor.Click += new System.EventHandler(this.menuItemViewTextBackgroundColor_Click);
            // 
            // menuItemViewTextForegroundColor
            // 
            menuItemViewTextForegroundColor.Index = 4;
            menuItemViewTextForegroundColor.Text = "Text &Foreground Color...";
            menuItemViewTextForegroundColor.Click += new System.EventHandler(this.menuItemViewTextForegroundColor_Click);
            // 
            // menuItemAI
            // 
            menuItemAI.Index = 3;
            menuItemAI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIStatus,
            menuItemAIConfigurationEditor,
            menuItemAICortex,
            menuItemAIInjector});
            menuItemAI.Text = "&AI";
            // 
            // menuItemAIStatus
            // 
            menuItemAIStatus.Index = 0;
            menuItemAIStatus.Text = "&Status...";
            menuItemAIStatus.Click += new System.EventHandler(this.menuItemAIStatus_Click);
            // 
            // menuItemAIConfigurationEditor
            // 
            menuItemAIConfigurationEditor.Index = 1;
            menuItemAIConfigurationEditor.Text = "Confi&guration Editor...";
            menuItemAIConfigurationEditor.Click += new System.EventHandler(this.menuItemAIConfigurationEditor_Click);
            // 
            // menuItemAICortex
            // 
            menuItemAICortex.Index = 2;
            menuItemAICortex.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAICortexEditor,
            menuItemAICortexSeed,
            menuItemAICortexReset});
            menuItemAICortex.Text = "&Cortex";
            // 
            // menuItemAICortexEditor
            // 
            menuItemAICortexEditor.Index = 0;
            menuItemAICortexEditor.Text = "&Editor...";
            menuItemAICortexEditor.Click += new System.EventHandler(this.menuItemAICortexEditor_Click);
            // 
            // menuItemAICortexSeed
            // 
            menuItemAICortexSeed.Index = 1;
            menuItemAICortexSeed.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAICortexSeedWithCortexFile,
            menuItemAICortexSeedWithTextFile,
            menuItemAICortexSeedWithImageFile,
            menuItemAICortexSeedWithAudioFile,
            menuItemAICortexSeedWithVideoFile});
            menuItemAICortexSeed.Text = "&Seed";
            // 
            // menuItemAICortexSeedWithCortexFile
            // 
            menuItemAICortexSeedWithCortexFile.Index = 0;
            menuItemAICortexSeedWithCortexFile.Text = "With &Cortex File...";
            menuItemAICortexSeedWithCortexFile.Click += new System.EventHandler(this.menuItemAICortexSeedWithCortexFile_Click);
            // 
            // menuItemAICortexSeedWithTextFile
            // 
            menuItemAICortexSeedWithTextFile.Index = 1;
            menuItemAICortexSeedWithTextFile.Text = "With &Text File...";
            menuItemAICortexSeedWithTextFile.Click += new System.EventHandler(this.menuItemAICortexSeedWithTextFile_Click);
            // 
            // menuItemAICortexSeedWithImageFile
            // 
            menuItemAICortexSeedWithImageFile.Index = 2;
            menuItemAICortexSeedWithImageFile.Text = "With &Image File...";
            menuItemAICortexSeedWithImageFile.Click += new System.EventHandler(this.menuItemAICortexSeedWithImageFile_Click);
            // 
            // menuItemAICortexSeedWithAudioFile
            // 
            menuItemAICortexSeedWithAudioFile.Index = 3;
            menuItemAICortexSeedWithAudioFile.Text = "With &Audio File...";
            menuItemAICortexSeedWithAudioFile.Click += new System.EventHandler(this.menuItemAICortexSeedWithAudioFile_Click);
            // 
            // menuItemAICortexSeedWithVideoFile
            // 
            menuItemAICortexSeedWithVideoFile.Index = 4;
            menuItemAICortexSeedWithVideoFile.Text = "With &Video File...";
            menuItemAICortexSeedWithVideoFile.Click += new System.EventHandler(this.menuItemAICortexSeedWithVideoFile_Click);
            // 
            // menuItemAICortexReset
            // 
            menuItemAICortexReset.Index = 2;
            menuItemAICortexReset.Text = "&Reset...";
            menuItemAICortexReset.Click += new System.EventHandler(this.menuItemAICortexReset_Click);
            // 
            // menuItemAIInjector
            // 
            menuItemAIInjector.Index = 3;
            menuItemAIInjector.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorInstant,
            menuItemAIInjectorGradual,
            menuItemAIInjectorSustained});
            menuItemAIInjector.Text = "&Injector";
            // 
            // menuItemAIInjectorInstant
            // 
            menuItemAIInjectorInstant.Index = 0;
            menuItemAIInjectorInstant.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorInstantAwake,
            menuItemAIInjectorInstantSlowWaveSleep,
            menuItemAIInjectorInstantRapidEyeMovement,
            menuItemAIInjectorInstantWakingUp,
            menuItemAIInjectorInstantSickInsane});
            menuItemAIInjectorInstant.Text = "&Instant";
            // 
            // menuItemAIInjectorInstantAwake
            // 
            menuItemAIInjectorInstantAwake.Index = 0;
            menuItemAIInjectorInstantAwake.Text = "&Awake";
            menuItemAIInjectorInstantAwake.Click += new System.EventHandler(this.menuItemAIInjectorInstantAwake_Click);
            // 
            // menuItemAIInjectorInstantSlowWaveSleep
            // 
            menuItemAIInjectorInstantSlowWaveSleep.Index = 1;
            menuItemAIInjectorInstantSlowWaveSleep.Text = "&Slow Wave Sleep (SWS)";
            menuItemAIInjectorInstantSlowWaveSleep.Click += new System.EventHandler(this.menuItemAIInjectorInstantSlowWaveSleep_Click);
            // 
            // menuItemAIInjectorInstantRapidEyeMovement
            // 
            menuItemAIInjectorInstantRapidEyeMovement.Index = 2;
            menuItemAIInjectorInstantRapidEyeMovement.Text = "&Rapid Eye Movement (REM) Sleep";
            menuItemAIInjectorInstantRapidEyeMovement.Click += new System.EventHandler(this.menuItemAIInjectorInstantRapidEyeMovement_Click);
            // 
            // menuItemAIInjectorInstantWakingUp
            // 
            menuItemAIInjectorInstantWakingUp.Index = 3;
            menuItemAIInjectorInstantWakingUp.Text = "&Waking Up";
            menuItemAIInjectorInstantWakingUp.Click += new System.EventHandler(this.menuItemAIInjectorInstantWakingUp_Click);
            // 
            // menuItemAIInjectorInstantSickInsane
            // 
            menuItemAIInjectorInstantSickInsane.Index = 4;
            menuItemAIInjectorInstantSickInsane.Text = "S&ick/Insane";
            menuItemAIInjectorInstantSickInsane.Click += new System.EventHandler(this.menuItemAIInjectorInstantSickInsane_Click);
            // 
            // menuItemAIInjectorGradual
            // 
            menuItemAIInjectorGradual.Index = 1;
            menuItemAIInjectorGradual.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorGradualDrink,
            menuItemAIInjectorGradualEat,
            menuItemAIInjectorGradualPatch,
            menuItemAIInjectorGradualSmoke});
            menuItemAIInjectorGradual.Text = "&Gradual";
            // 
            // menuItemAIInjectorGradualDrink
            // 
            menuItemAIInjectorGradualDrink.Index = 0;
            menuItemAIInjectorGradualDrink.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorGradualDrinkAlcohol,
            menuItemAIInjectorGradualDrinkMilk,
            menuItemAIInjectorGradualDrinkSportsDrink});
            menuItemAIInjectorGradualDrink.Text = "&Drink";
            // 
            // menuItemAIInjectorGradualDrinkAlcohol
            // 
            menuItemAIInjectorGradualDrinkAlcohol.Index = 0;
            menuItemAIInjectorGradualDrinkAlcohol.Text = "&Alcohol (1 unit)";
            menuItemAIInjectorGradualDrinkAlcohol.Click += new System.EventHandler(this.menuItemInjectorGradualDrinkAlcohol_Click);
            // 
            // menuItemAIInjectorGradualDrinkMilk
            // 
            menuItemAIInjectorGradualDrinkMilk.Index = 1;
            menuItemAIInjectorGradualDrinkMilk.Text = "&Milk (1 unit)";
            menuItemAIInjectorGradualDrinkMilk.Click += new System.EventHandler(this.menuItemInjectorGradualDrinkMilk_Click);
            // 
            // menuItemAIInjectorGradualDrinkSportsDrink
            // 
            menuItemAIInjectorGradualDrinkSportsDrink.Index = 2;
            menuItemAIInjectorGradualDrinkSportsDrink.Text = "&Sports Drink (1 unit)";
            menuItemAIInjectorGradualDrinkSportsDrink.Click += new System.EventHandler(this.menuItemInjectorGradualDrinkSportsDrink_Click);
            // 
            // menuItemAIInjectorGradualEat
            // 
            menuItemAIInjectorGradualEat.Index = 1;
            menuItemAIInjectorGradualEat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorGradualEatPBJSandwich,
            menuItemAIInjectorGradualEatSleepingPillMelatonin});
            menuItemAIInjectorGradualEat.Text = "&Eat";
            // 
            // menuItemAIInjectorGradualEatPBJSandwich
            // 
            menuItemAIInjectorGradualEatPBJSandwich.Index = 0;
            menuItemAIInjectorGradualEatPBJSandwich.Text = "&PBJ Sandwich";
            menuItemAIInjectorGradualEatPBJSandwich.Click += new System.EventHandler(this.menuItemInjectorGradualEatPBJSandwich_Click);
            // 
            // menuItemAIInjectorGradualEatSleepingPillMelatonin
            // 
            menuItemAIInjectorGradualEatSleepingPillMelatonin.Index = 1;
            menuItemAIInjectorGradualEatSleepingPillMelatonin.Text = "&Sleeping Pill (Melatonin)";
            menuItemAIInjectorGradualEatSleepingPillMelatonin.Click += new System.EventHandler(this.menuItemInjectorGradualEatSleepingPillMelatonin_Click);
            // 
            // menuItemAIInjectorGradualPatch
            // 
            menuItemAIInjectorGradualPatch.Index = 2;
            menuItemAIInjectorGradualPatch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorGradualPatchNicotine});
            menuItemAIInjectorGradualPatch.Text = "&Patch";
            // 
            // menuItemAIInjectorGradualPatchNicotine
            // 
            menuItemAIInjectorGradualPatchNicotine.Index = 0;
            menuItemAIInjectorGradualPatchNicotine.Text = "&Nicotine (7mg/24hr)";
            menuItemAIInjectorGradualPatchNicotine.Click += new System.EventHandler(this.menuItemInjectorGradualPatchNicotine_Click);
            // 
            // menuItemAIInjectorGradualSmoke
            // 
            menuItemAIInjectorGradualSmoke.Index = 3;
            menuItemAIInjectorGradualSmoke.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorGradualSmokeCigarette});
            menuItemAIInjectorGradualSmoke.Text = "&Smoke";
            // 
            // menuItemAIInjectorGradualSmokeCigarette
            // 
            menuItemAIInjectorGradualSmokeCigarette.Index = 0;
            menuItemAIInjectorGradualSmokeCigarette.Text = "&Cigarette";
            menuItemAIInjectorGradualSmokeCigarette.Click += new System.EventHandler(this.menuItemInjectorGradualSmokeCigarette_Click);
            // 
            // menuItemAIInjectorSustained
            // 
            menuItemAIInjectorSustained.Index = 2;
            menuItemAIInjectorSustained.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorSustainedIntravenous});
            menuItemAIInjectorSustained.Text = "&Sustained";
            // 
            // menuItemAIInjectorSustainedIntravenous
            // 
            menuItemAIInjectorSustainedIntravenous.Index = 0;
            menuItemAIInjectorSustainedIntravenous.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemAIInjectorSustainedIntravenousSaline});
            menuItemAIInjectorSustainedIntravenous.Text = "&Intravenous";
            // 
            // menuItemAIInjectorSustainedIntravenousSaline
            // 
            menuItemAIInjectorSustainedIntravenousSaline.Index = 0;
            menuItemAIInjectorSustainedIntravenousSaline.Text = "&Saline (Normal)";
            menuItemAIInjectorSustainedIntravenousSaline.Click += new System.EventHandler(this.menuItemInjectorSustainedIntravenousSaline_Click);
            // 
            // menuItemSpeech
            // 
            menuItemSpeech.Index = 4;
            menuItemSpeech.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemSpeechSpeak,
            menuItem67,
            menuItemSpeechPauseResume,
            menuItemSpeechSkip,
            menuItemSpeechStop,
            menuItem3,
            menuItemSpeechEnableTextToSpeech,
            menuItemSpeechEnableSpeechRecognition,
            menuItem4,
            menuItemSpeechProperties});
            menuItemSpeech.Text = "&Speech";
            // 
            // menuItemSpeechSpeak
            // 
            menuItemSpeechSpeak.Index = 0;
            menuItemSpeechSpeak.Text = "S&peak (from Output)";
            menuItemSpeechSpeak.Click += new System.EventHandler(this.menuItemSpeechSpeak_Click);
            // 
            // menuItem67
            // 
            menuItem67.Index = 1;
            menuItem67.Text = "-";
            // 
            // menuItemSpeechPauseResume
            // 
            menuItemSpeechPauseResume.Index = 2;
            menuItemSpeechPauseResume.Text = "Pa&use/Resume";
            menuItemSpeechPauseResume.Click += new System.EventHandler(this.menuItemSpeechPauseResume_Click);
            // 
            // menuItemSpeechSkip
            // 
            menuItemSpeechSkip.Index = 3;
            menuItemSpeechSkip.Text = "Sk&ip";
            menuItemSpeechSkip.Click += new System.EventHandler(this.menuItemSpeechSkip_Click);
            // 
            // menuItemSpeechStop
            // 
            menuItemSpeechStop.Index = 4;
            menuItemSpeechStop.Text = "&Stop";
            menuItemSpeechStop.Click += new System.EventHandler(this.menuItemSpeechStop_Click);
            // 
            // menuItem3
            // 
            menuItem3.Index = 5;
            menuItem3.Text = "-";
            // 
            // menuItemSpeechEnableTextToSpeech
            // 
            menuItemSpeechEnableTextToSpeech.Checked = true;
            menuItemSpeechEnableTextToSpeech.Index = 6;
            menuItemSpeechEnableTextToSpeech.Text = "<-- Enable &Text to Speech";
            menuItemSpeechEnableTextToSpeech.Click += new System.EventHandler(this.menuItemSpeechEnableTextToSpeech_Click);
            // 
            // menuItemSpeechEnableSpeechRecognition
            // 
            menuItemSpeechEnableSpeechRecognition.Checked = true;
            menuItemSpeechEnableSpeechRecognition.Index = 7;
            menuItemSpeechEnableSpeechRecognition.Text = "<-- Enable Speech &Recognition";
            menuItemSpeechEnableSpeechRecognition.Click += new System.EventHandler(this.menuItemSpeechEnableSpeechRecognition_Click);
            // 
            // menuItem4
            // 
            menuItem4.Index = 8;
            menuItem4.Text = "-";
            // 
            // menuItemSpeechProperties
            // 
            menuItemSpeechProperties.Index = 9;
            menuItemSpeechProperties.Text = "Pr&operties...";
            menuItemSpeechProperties.Click += new System.EventHandler(this.menuItemSpeechProperties_Click);
            // 
            // menuItemVision
            // 
            menuItemVision.Index = 5;
            menuItemVision.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemVisionEnableCamera});
            menuItemVision.Text = "&Vision";
            // 
            // menuItemVisionEnableCamera
            // 
            menuItemVisionEnableCamera.Checked = true;
            menuItemVisionEnableCamera.Index = 0;
            menuItemVisionEnableCamera.Text = "<-- Enable &Camera";
            menuItemVisionEnableCamera.Click += new System.EventHandler(this.menuItemVisionEnableCamera_Click);
            // 
            // menuItemTools
            // 
            menuItemTools.Index = 6;
            menuItemTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemToolsCommandsEditor,
            menuItemToolsTasksEditor,
            menuItemToolsMediaPlayer,
            menuItemToolsOCRPad,
            menuItemToolsSpeechRecognitionPad,
            menuItemToolsTextToSpeechPad});
            menuItemTools.Text = "&Tools";
            // 
            // menuItemToolsCommandsEditor
            // 
            menuItemToolsCommandsEditor.Index = 0;
            menuItemToolsCommandsEditor.Text = "&Commands Editor...";
            menuItemToolsCommandsEditor.Click += new System.EventHandler(this.menuItemToolsCommandEditor_Click);
            // 
            // menuItemToolsTasksEditor
            // 
            menuItemToolsTasksEditor.Index = 1;
            menuItemToolsTasksEditor.Text = "T&asks Editor...";
            menuItemToolsTasksEditor.Click += new System.EventHandler(this.menuItemTasks_Click);
            // 
            // menuItemToolsMediaPlayer
            // 
            menuItemToolsMediaPlayer.Index = 2;
            menuItemToolsMediaPlayer.Text = "&Media Player...";
            menuItemToolsMediaPlayer.Click += new System.EventHandler(this.menuItemToolsMediaPlayer_Click);
            // 
            // menuItemToolsOCRPad
            // 
            menuItemToolsOCRPad.Index = 3;
            menuItemToolsOCRPad.Text = "&Optical Character Recognition Pad...";
            menuItemToolsOCRPad.Click += new System.EventHandler(this.menuItemToolsOCRPad_Click);
            // 
            // menuItemToolsSpeechRecognitionPad
            // 
            menuItemToolsSpeechRecognitionPad.Index = 4;
            menuItemToolsSpeechRecognitionPad.Text = "&Speech Recognition Pad...";
            menuItemToolsSpeechRecognitionPad.Click += new System.EventHandler(this.menuItemToolsSpeechRecognitionPad_Click);
            // 
            // menuItemToolsTextToSpeechPad
            // 
            menuItemToolsTextToSpeechPad.Index = 5;
            menuItemToolsTextToSpeechPad.Text = "&Text to Speech Pad...";
            menuItemToolsTextToSpeechPad.Click += new System.EventHandler(this.menuItemToolsTextToSpeechPad_Click);
            // 
            // menuItemHelp
            // 
            menuItemHelp.Index = 7;
            menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemHelpInstructions,
            menuItemHelpWebsite,
            menuItem70,
            menuItemHelpUpdate,
            menuItem68,
            menuItemHelpAbout});
            menuItemHelp.Text = "&Help";
            // 
            // menuItemHelpInstructions
            // 
            menuItemHelpInstructions.Index = 0;
            menuItemHelpInstructions.Text = "&Instructions...";
            menuItemHelpInstructions.Click += new System.EventHandler(this.menuItemHelpInstructions_Click);
            // 
            // menuItemHelpWebsite
            // 
            menuItemHelpWebsite.Index = 1;
            menuItemHelpWebsite.Text = "&Website...";
            menuItemHelpWebsite.Click += new System.EventHandler(this.menuItemHelpWebsite_Click);
            // 
            // menuItem70
            // 
            menuItem70.Index = 2;
            menuItem70.Text = "-";
            // 
            // menuItemHelpUpdate
            // 
            menuItemHelpUpdate.Index = 3;
            menuItemHelpUpdate.Text = "&Update...";
            menuItemHelpUpdate.Click += new System.EventHandler(this.menuItemHelpUpdate_Click);
            // 
            // menuItem68
            // 
            menuItem68.Index = 4;
            menuItem68.Text = "-";
            // 
            // menuItemHelpAbout
            // 
            menuItemHelpAbout.Index = 5;
            menuItemHelpAbout.Text = "&About BELVANOR...";
            menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_Click);
            // 
            // menuItemTime
            // 
            menuItemTime.Index = 8;
            menuItemTime.Text = "Time";
            menuItemTime.Click += new System.EventHandler(this.menuItemTime_Click);
            // 
            // richTextBoxInput
            // 
            richTextBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            richTextBoxInput.Location = new System.Drawing.Point(264, 296);
            richTextBoxInput.Name = "richTextBoxInput";
            richTextBoxInput.Size = new System.Drawing.Size(672, 24);
            richTextBoxInput.TabIndex = 3;
            richTextBoxInput.Text = "";
            richTextBoxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxInput_KeyDown);
            // 
            // richTextBoxOutput
            // 
            richTextBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            richTextBoxOutput.ContextMenu = contextMenuOutput;
            richTextBoxOutput.Location = new System.Drawing.Point(8, 16);
            richTextBoxOutput.Name = "richTextBoxOutput";
            richTextBoxOutput.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            richTextBoxOutput.Size = new System.Drawing.Size(728, 144);
            richTextBoxOutput.TabIndex = 1;
            richTextBoxOutput.Text = "";
            // 
            // contextMenuOutput
            // 
            this.contextMenuOutput.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            menuItemContextMenuOutputCopy,
            menuItemContextMenuOutputPaste});
            // 
            // menuItemContextMenuOutputCopy
            // 
            menuItemContextMenuOutputCopy.Index = 0;
            menuItemContextMenuOutputCopy.Text = "&Copy";
            menuItemContextMenuOutputCopy.Click += new System.EventHandler(this.menuItemContextMenuOutputCopy_Click);
            // 
            // menuItemContextMenuOutputPaste
            // 
            menuItemContextMenuOutputPaste.Index = 1;
            menuItemContextMenuOutputPaste.Text = "&Paste";
            menuItemContextMenuOutputPaste.Click += new System.EventHandler(this.menuItemContextMenuOutputPaste_Click);
            // 
            // richTextBoxConversation
            // 
            richTextBoxConversation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            richTextBoxConversation.Location = new System.Drawing.Point(264, 16);
            richTextBoxConversation.Name = "richTextBoxConversation";
            richTextBoxConversation.ReadOnly = true;
            richTextBoxConversation.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            richTextBoxConversation.Size = new System.Drawing.Size(728, 280);
            richTextBoxConversation.TabIndex = 2;
            richTextBoxConversation.Text = "";
            // 
            // buttonOk
            // 
            buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonOk.Location = new System.Drawing.Point(936, 296);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(56, 24);
            buttonOk.TabIndex = 0;
            buttonOk.Text = "OK";
            buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxInput
            // 
            groupBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBoxInput.Controls.Add(panelInputBackground);
            groupBoxInput.Controls.Add(richTextBoxInput);
            groupBoxInput.Controls.Add(buttonOk);
            groupBoxInput.Controls.Add(richTextBoxConversation);
            groupBoxInput.Location = new System.Drawing.Point(8, 176);
            groupBoxInput.Name = "groupBoxInput";
            groupBoxInput.Size = new System.Drawing.Size(1000, 328);
            groupBoxInput.TabIndex = 5;
            groupBoxInput.TabStop = false;
            groupBoxInput.Text = "Input";
            // 
            // panelInputBackground
            // 
            panelInputBackground.Controls.Add(pictureBoxInput);
            panelInputBackground.Controls.Add(pictureBoxInputLGN);
            panelInputBackground.Location = new System.Drawing.Point(8, 16);
            panelInputBackground.Name = "panelInputBackground";
            panelInputBackground.Size = new System.Drawing.Size(248, 304);
            panelInputBackground.TabIndex = 8;
            // 
            // pictureBoxInput
            // 
            pictureBoxInput.BackColor = System.Drawing.Color.Black;
            pictureBoxInput.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInput.Image")));
            pictureBoxInput.Location = new System.Drawing.Point(8, 8);
            pictureBoxInput.Name = "pictureBoxInput";
            pictureBoxInput.Size = new System.Drawing.Size(232, 144);
            pictureBoxInput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxInput.TabIndex = 6;
            pictureBoxInput.TabStop = false;
            // 
            // pictureBoxInputLGN
            // 
            pictureBoxInputLGN.BackColor = System.Drawing.Color.Black;
            pictureBoxInputLGN.Location = new System.Drawing.Point(8, 152);
            pictureBoxInputLGN.Name = "pictureBoxInputLGN";
            pictureBoxInputLGN.Size = new System.Drawing.Size(232, 144);
            pictureBoxInputLGN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxInputLGN.TabIndex = 7;
            pictureBoxInputLGN.TabStop = false;
            // 
            // groupBoxOutput
            // 
            groupBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBoxOutput.Controls.Add(richTextBoxOutput);
            groupBoxOutput.Location = new System.Drawing.Point(264, 8);
            groupBoxOutput.Name = "groupBoxOutput";
            groupBoxOutput.Size = new System.Drawing.Size(744, 168);
            groupBoxOutput.TabIndex = 7;
            groupBoxOutput.TabStop = false;
            groupBoxOutput.Text = "Output";
            // 
            // timerMain
            // 
            timerMain.Interval = 1;
            timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // statusBarMain
            // 
            statusBarMain.Location = new System.Drawing.Point(0, 507);
            statusBarMain.Name = "statusBarMain";
            statusBarMain.Size = new System.Drawing.Size(1016, 22);
            statusBarMain.TabIndex = 8;
            statusBarMain.Text = "Ready";
            // 
            // timerPutamen
            // 
            timerPutamen.Tick += new System.EventHandler(this.timerPutamen_Tick);
            // 
            // openFileDialogLoadCortex
            // 
            openFileDialogLoadCortex.Filter = "Cortex files|*.crtx|All files|*.*";
            openFileDialogLoadCortex.RestoreDirectory = true;
            openFileDialogLoadCortex.Title = "Load Cortex...";
            // 
            // timerTextToSpeech
            // 
            timerTextToSpeech.Tick += new System.EventHandler(this.timerTextToSpeech_Tick);
            // 
            // imageListBelvanor
            // 
            imageListBelvanor.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageListBelvanor.ImageSize = new System.Drawing.Size(128, 128);
            imageListBelvanor.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // openFileDialogNewCortex
            // 
            openFileDialogNewCortex.CheckFileExists = false;
            openFileDialogNewCortex.CheckPathExists = false;
            openFileDialogNewCortex.DefaultExt = "crtx";
            openFileDialogNewCortex.Filter = "Cortex files|*.crtx|All files|*.*";
            openFileDialogNewCortex.RestoreDirectory = true;
            openFileDialogNewCortex.Title = "New Cortex...";
            // 
            // openFileDialogSeedCortexWithCortexFile
            // 
            openFileDialogSeedCortexWithCortexFile.DefaultExt = "crtx";
            openFileDialogSeedCortexWithCortexFile.Filter = "Cortex files|*.crtx";
            openFileDialogSeedCortexWithCortexFile.RestoreDirectory = true;
            openFileDialogSeedCortexWithCortexFile.Title = "Seed Current Cortex With Cortex File...";
            // 
            // saveFileDialogExportCortex
            // 
            saveFileDialogExportCortex.DefaultExt = "txt";
            saveFileDialogExportCortex.FileName = "belvanorCortex";
            saveFileDialogExportCortex.Filter = "Text files|*.txt|Cortex files|*.crtx";
            saveFileDialogExportCortex.RestoreDirectory = true;
            saveFileDialogExportCortex.Title = "Export Cortex...";
            // 
            // pageSetupDialogMain
            // 
            pageSetupDialogMain.ShowHelp = true;
            // 
            // printDocumentMain
            // 
            printDocumentMain.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentMain_PrintPage);
            // 
            // timerGL
            // 
            timerGL.Interval = 1;
            timerGL.Tick += new System.EventHandler(this.timerGL_Tick);
            // 
            // notifyIconMain
            // 
            notifyIconMain.Text = "BELVANOR";
            notifyIconMain.Visible = true;
            // 
            // printPreviewDialogMain
            // 
            printPreviewDialogMain.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialogMain.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialogMain.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialogMain.Enabled = true;
            printPreviewDialogMain.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogMain.Icon")));
            printPreviewDialogMain.Location = new System.Drawing.Point(17, 128);
            printPreviewDialogMain.MinimumSize = new System.Drawing.Size(375, 250);
            printPreviewDialogMain.Name = "printPreviewDialogMain";
            printPreviewDialogMain.TransparencyKey = System.Drawing.Color.Empty;
            printPreviewDialogMain.Visible = false;
            // 
            // labelBelvanorName
            // 
            labelBelvanorName.Location = new System.Drawing.Point(16, 8);
            labelBelvanorName.Name = "labelBelvanorName";
            labelBelvanorName.Size = new System.Drawing.Size(232, 16);
            labelBelvanorName.TabIndex = 10;
            labelBelvanorName.Text = "Belvanor";
            // 
            // pictureBoxBelvanor
            // 
            pictureBoxBelvanor.BackColor = System.Drawing.Color.Black;
            pictureBoxBelvanor.Location = new System.Drawing.Point(24, 24);
            pictureBoxBelvanor.Name = "pictureBoxBelvanor";
            pictureBoxBelvanor.Size = new System.Drawing.Size(232, 144);
            pictureBoxBelvanor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBoxBelvanor.TabIndex = 11;
            pictureBoxBelvanor.TabStop = false;
            pictureBoxBelvanor.Visible = false;
            // 
            // timerCameras
            // 
            timerCameras.Tick += new System.EventHandler(this.timerCameras_Tick);
            // 
            // timerGangliaOutput
            // 
            timerGangliaOutput.Tick += new System.EventHandler(this.timerGangliaOutput_Tick);
            // 
            // timerSpeechRecognition
            // 
            timerSpeechRecognition.Tick += new System.EventHandler(this.timerSpeechRecognition_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 529);
            this.Controls.Add(statusBarMain);
            this.Controls.Add(groupBoxOutput);
            this.Controls.Add(groupBoxInput);
            this.Controls.Add(pictureBoxBelvanor);
            this.Controls.Add(labelBelvanorName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BELVANOR";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            groupBoxInput.ResumeLayout(false);
            panelInputBackground.ResumeLayout(false);
            groupBoxOutput.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Menu Codes

        #region Edit

        /// <summary>
        /// Clear empties the entire focused box, not only its selection. The boxes are tested in a
        /// fixed order, and with none focused nothing happens.
        /// </summary>
        private void menuItemEditClear_Click(object sender, System.EventArgs e)
        {
            if (richTextBoxConversation.Focused)
            {
                richTextBoxConversation.Clear();
            }

            else if (richTextBoxInput.Focused)
            {
                richTextBoxInput.Clear();
            }

            else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Clear();
            }
        }

		/// <summary>
		/// Edit handlers share this pattern: the first focused box of Conversation, Input and
		/// Output gets the call, otherwise it is a no-op.
		/// </summary>
		private void menuItemEditCopy_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.Copy();
			}

			else if (richTextBoxInput.Focused)
			{
                richTextBoxInput.Copy();
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Copy();
			}
		}

		private void menuItemEditCut_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.Cut();
			}

			else if (richTextBoxInput.Focused)
			{
                richTextBoxInput.Cut();
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Cut();
			}
		}

		private void menuItemEditPaste_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.Paste();
			}

			else if (richTextBoxInput.Focused)
			{
                richTextBoxInput.Paste();
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Paste();
			}
		}

        private void menuItemEditRedo_Click(object sender, System.EventArgs e)
        {
            if (richTextBoxConversation.Focused)
            {
                richTextBoxConversation.Redo();
            }

            else if (richTextBoxInput.Focused)
            {
                richTextBoxInput.Redo();
            }

            else if (richTextBoxOutput.Focused)
            {
                richTextBoxOutput.Redo();
            }
        }

		private void menuItemEditSelectAll_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.SelectAll();
			}

			else if (richTextBoxInput.Focused)
			{
				richTextBoxInput.SelectAll();
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.SelectAll();
			}
		}

		/// <summary>
		/// Select(0, 0) removes the selection by putting the caret at the start of the text.
		/// </summary>
		private void menuItemEditSelectNone_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.Select(0, 0);
			}

			else if (richTextBoxInput.Focused)
			{
				richTextBoxInput.Select(0, 0);
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Select(0, 0);
			}
		}

		private void menuItemEditUndo_Click(object sender, System.EventArgs e)
		{
			if (richTextBoxConversation.Focused)
			{
				richTextBoxConversation.Undo();
			}

			else if (richTextBoxInput.Focused)
			{
				richTextBoxInput.Undo();
			}

			else if (richTextBoxOutput.Focused)
			{
                richTextBoxOutput.Undo();
			}
		}

		#endregion

		#region File

		/// <summary>
		/// Close raises the Closing event, so FormMain_Closing stops the timers and saves the user
		/// before the window goes.
		/// </summary>
		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Fresh PageSettings and PrinterSettings are assigned on each opening, so the dialog
		/// always starts from defaults rather than from the previous choice.
		/// </summary>
		private void menuItemFilePageSetup_Click(object sender, System.EventArgs e)
		{
			pageSetupDialogMain.PageSettings = new PageSettings();
			pageSetupDialogMain.PrinterSettings = new PrinterSettings();
			pageSetupDialogMain.ShowDialog();
		}

		/// <summary>
		/// These print, print preview, seed and send handlers only show the not-implemented message
		/// box.
		/// </summary>
		private void menuItemFilePrintCommands_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintConfiguration_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintConversationDisplay_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintCortex_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintPreviewCommands_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintPreviewConfiguration_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintPreviewConversationDisplay_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintPreviewCortex_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintPreviewTasks_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFilePrintTasks_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSeedCortexWithAudioFile_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSeedCortexWithCortexFile_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSeedCortexWithImageFile_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSeedCortexWithTextFile_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSeedCortexWithVideoFile_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSendConversationDisplay_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemFileSendCortex_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

        /// <summary>
        /// switchUser saves the current user before the login dialog appears, so a cancelled switch
        /// still leaves the current files written.
        /// </summary>
        private void menuItemFileSwitchUser_Click(object sender, System.EventArgs e)
        {
            switchUser();
        }

		#endregion

		#region Help

		/// <summary>
		/// Each click opens a new modeless About window; earlier ones stay open.
		/// </summary>
		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
        {
            new FormAbout().Show();
        }


		private void menuItemHelpUpdate_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#region Injector

		#region Gradual

		#region Drink

		/// <summary>
		/// Gradual and sustained injector items only show the not-implemented box; the Instant
		/// items below are the ones that reach the AI.
		/// </summary>
		private void menuItemInjectorGradualDrinkAlcohol_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemInjectorGradualDrinkMilk_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemInjectorGradualDrinkSportsDrink_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#region Eat

		private void menuItemInjectorGradualEatPBJSandwich_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemInjectorGradualEatSleepingPillMelatonin_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#region Patch

		private void menuItemInjectorGradualPatchNicotine_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#region Smoke

		private void menuItemInjectorGradualSmokeCigarette_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#endregion

		#region Instant

		/// <summary>
		/// Each Instant item calls the matching pinealForce method on the AI at once, with no
		/// confirmation.
		/// </summary>
		private void menuItemAIInjectorInstantAwake_Click(object sender, System.EventArgs e)
		{
			myAI.pinealForceAwake();
		}

		private void menuItemAIInjectorInstantRapidEyeMovement_Click(object sender, System.EventArgs e)
		{
			myAI.pinealForceREM();
		}

		private void menuItemAIInjectorInstantSickInsane_Click(object sender, System.EventArgs e)
		{
			myAI.pinealForceSick();
		}

		private void menuItemAIInjectorInstantSlowWaveSleep_Click(object sender, System.EventArgs e)
		{
			myAI.pinealForceSWS();
		}

		private void menuItemAIInjectorInstantWakingUp_Click(object sender, System.EventArgs e)
		{
			myAI.pinealForceWakeUp();
		}

		#endregion

		#region Sustained

		#region Intravenous

		private void menuItemInjectorSustainedIntravenousSaline_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		#endregion

		#endregion

		#endregion

		#region Speech

		/// <summary>
		/// The toggled check is copied into the user, which outputText reads on each reply; it
		/// reaches disk on the next saveUser.
		/// </summary>
		private void menuItemSpeechEnableTextToSpeech_Click(object sender, System.EventArgs e)
		{
			menuItemSpeechEnableTextToSpeech.Checked = !menuItemSpeechEnableTextToSpeech.Checked;
			myUser.myTextToSpeechEnabled = menuItemSpeechEnableTextToSpeech.Checked;
		}

		/// <summary>
		/// Unlike text to speech, recognition is also switched in the Speech singleton immediately,
		/// since the recognizer runs outside this window.
		/// </summary>
		private void menuItemSpeechEnableSpeechRecognition_Click(object sender, System.EventArgs e)
		{
			menuItemSpeechEnableSpeechRecognition.Checked = !menuItemSpeechEnableSpeechRecognition.Checked;
			myUser.mySpeechRecognitionEnabled = menuItemSpeechEnableSpeechRecognition.Checked;
			Speech.instance().setRecognitionEnabled(myUser.mySpeechRecognitionEnabled);
		}

		private void menuItemSpeechPauseResume_Click(object sender, System.EventArgs e)
        {
            Speech.instance().togglePauseResume();
        }

        private void menuItemSpeechProperties_Click(object sender, System.EventArgs e)
        {
			Speech.instance().showSettings();
        }

        private void menuItemSpeechSkip_Click(object sender, System.EventArgs e)
        {
            Speech.instance().skip();
        }

        /// <summary>
        /// Speaks the whole Output box as it stands, whether or not text to speech is enabled.
        /// </summary>
        private void menuItemSpeechSpeak_Click(object sender, System.EventArgs e)
        {
			Speech.instance().speak(richTextBoxOutput.Text);
        }

        private void menuItemSpeechStop_Click(object sender, System.EventArgs e)
        {
			Speech.instance().stop();
        }

		#endregion

		#region Tools

		/// <summary>
		/// Wired to the Tasks Editor item; like the other tool editors it only shows the
		/// not-implemented box.
		/// </summary>
		private void menuItemTasks_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemToolsCommandEditor_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

        private void menuItemToolsMediaPlayer_Click(object sender, System.EventArgs e)
        {
			notifyNotImplemented();
        }

		private void menuItemToolsOCRPad_Click(object sender, System.EventArgs e)
		{
            notifyNotImplemented();
		}

		private void menuItemToolsSpeechRecognitionPad_Click(object sender, System.EventArgs e)
		{
			// The flag is true only while the modal pad is open. ShowDialog blocks until the pad
			// closes, and the next line then clears the flag. A closed dialog is only hidden, so
			// the pad is disposed to stop its timer taking what is heard afterwards.
			myToolSpeechRecognitionPadEnabled = true;
			using (FormToolSpeechRecognitionPad aFormToolSpeechRecognitionPad = new FormToolSpeechRecognitionPad())
			{
				aFormToolSpeechRecognitionPad.ShowDialog();
			}
			myToolSpeechRecognitionPadEnabled = false;
		}

		private void menuItemToolsTextToSpeechPad_Click(object sender, System.EventArgs e)
		{
			// This works like the speech recognition pad flag: it is set only for the lifetime of
			// the modal dialog, and the pad is disposed when it closes.
			myToolTextToSpeechPadEnabled = true;
			using (FormToolTextToSpeechPad aFormToolTextToSpeechPad = new FormToolTextToSpeechPad())
			{
				aFormToolTextToSpeechPad.ShowDialog();
			}
			myToolTextToSpeechPadEnabled = false;
		}

		#endregion

		#endregion

		#region View

        /// <summary>
        /// The colour is stored as an ARGB int, and the user is saved and loaded back so the same
        /// code as at login applies it. loadUser also rereads the configuration, cortex, commands
        /// and tasks from their files and resets the Speech and Vision checks from the user.
        /// </summary>
        private void menuItemViewBackgroundColor_Click(object sender, System.EventArgs e)
        {
			ColorDialog aColorDialog = new ColorDialog();
			if (aColorDialog.ShowDialog() == DialogResult.OK)
			{
				myUser.myDisplayBackgroundColor = aColorDialog.Color.ToArgb();
                saveUser();
                loadUser(myUser.myUserName);
			}
        }

		/// <summary>
		/// Depends on myScene, which FormMain_Load creates only after a login.
		/// </summary>
		private void menuItemViewFullscreen_Click(object sender, System.EventArgs e)
		{
			myScene.showFullscreen();
		}

		private void menuItemViewTextBackgroundColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog aColorDialog = new ColorDialog();
			if (aColorDialog.ShowDialog() == DialogResult.OK)
			{
				myUser.myDisplayTextBackColor = aColorDialog.Color.ToArgb();
				saveUser();
				loadUser(myUser.myUserName);
			}
		}

		private void menuItemViewTextForegroundColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog aColorDialog = new ColorDialog();
			if (aColorDialog.ShowDialog() == DialogResult.OK)
			{
				myUser.myDisplayTextForeColor = aColorDialog.Color.ToArgb();
				saveUser();
				loadUser(myUser.myUserName);
			}
		}

		#endregion

		#endregion

        #region Output

		/// <summary>
		/// Replaces the Output box with the reply and appends it to the conversation under
		/// Belvanor's configured name. It speaks only when text to speech is on and neither pad is
		/// open; with the recognition pad open, a reply is shown and logged but stays silent.
		/// </summary>
		private void outputText(string newOutputText)
		{
			richTextBoxOutput.Text = newOutputText;

			conversationDisplayAppend(myAI.getConfig().myNameBelvanor, newOutputText);
            if (myUser.myTextToSpeechEnabled && !myToolSpeechRecognitionPadEnabled && !myToolTextToSpeechPadEnabled) Speech.instance().speak(newOutputText);
		}

        #endregion

		#region Event Handlers

		/// <summary>
		/// Opens a modeless editor each time, handed the AI's current Config from getConfig.
		/// </summary>
		private void menuItemAIConfigurationEditor_Click(object sender, System.EventArgs e)
		{
			FormAIConfigurationEditor aFormAIConfigurationEditor = new FormAIConfigurationEditor();
			aFormAIConfigurationEditor.setConfig(myAI.getConfig());
			aFormAIConfigurationEditor.Show();
		}

		private void menuItemAICortexEditor_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemAICortexSeedWithAudioFile_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemAICortexSeedWithCortexFile_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemAICortexSeedWithImageFile_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemAICortexSeedWithTextFile_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		private void menuItemAICortexSeedWithVideoFile_Click(object sender, System.EventArgs e)
		{
			notifyNotImplemented();
		}

		/// <summary>
		/// Opens a modeless status window on the live AI; several can be open at once.
		/// </summary>
		private void menuItemAIStatus_Click(object sender, System.EventArgs e)
		{
			FormAIStatus aFormAIStatus = new FormAIStatus();
			aFormAIStatus.setAI(myAI);
			aFormAIStatus.Show();
		}

		/// <summary>
		/// Only the flag changes here; timerCameras_Tick checks it on every tick, and the camera
		/// itself stays open.
		/// </summary>
		private void menuItemVisionEnableCamera_Click(object sender, System.EventArgs e)
		{
			menuItemVisionEnableCamera.Checked = !menuItemVisionEnableCamera.Checked;
			myUser.myCameraEnabled = menuItemVisionEnableCamera.Checked;
		}

		/// <summary>
		/// SuppressKeyPress keeps the newline out of the input box. Shift+Enter has KeyCode Enter
		/// as well, so it also submits.
		/// </summary>
		private void richTextBoxInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				buttonOk_Click(this, e);
			}
		}

        /// <summary>
        /// Stops when the camera is disabled or setPictureBoxToFrame reports no frame; otherwise
        /// the same frame goes to the AI, and its blob bitmap is shown in the lower picture box.
        /// </summary>
        private void timerCameras_Tick(object sender, System.EventArgs e)
        {
			if (!myUser.myCameraEnabled || !myCamera.setPictureBoxToFrame(pictureBoxInput)) return;
			myAI.setLastSightInput(myCamera.getFrame());
			// A new blob picture replaces the shown one, which is disposed.
			Image aShownBlobBitmap = pictureBoxInputLGN.Image;
			// When the AI has no blob bitmap the previous picture stays on screen.
			if (myAI.getLastSightBlobBitmap() != null) pictureBoxInputLGN.Image = myAI.getLastSightBlobBitmap();
			// The old image is disposed only when it was actually replaced; if the AI hands back
			// the same bitmap that is already shown, it is kept.
			if (aShownBlobBitmap != null && aShownBlobBitmap != pictureBoxInputLGN.Image) aShownBlobBitmap.Dispose();
		}

		/// <summary>
		/// Loops until gangliaGetOutput returns null, so three queued replies appear in one tick in
		/// queue order. Neurons with no text after conversion to output format are dropped.
		/// </summary>
		private void timerGangliaOutput_Tick(object sender, System.EventArgs e)
		{
			for (Neuron aNeuron = myAI.gangliaGetOutput(); aNeuron != null; aNeuron = myAI.gangliaGetOutput())
			{
				aNeuron.insulaConvertToOutputFormat(myAI.getConfig());
				if (aNeuron.mySenseText != null) outputText(aNeuron.mySenseText.myText);
			}
		}

        private void timerGL_Tick(object sender, System.EventArgs e)
        {}

		private void timerPutamen_Tick(object sender, System.EventArgs e)
        {}

		private void timerSpeechRecognition_Tick(object sender, System.EventArgs e)
		{
			// While recognition is off or either pad is open, recognized text is not read here.
			if (!myUser.mySpeechRecognitionEnabled || myToolSpeechRecognitionPadEnabled || myToolTextToSpeechPadEnabled) return;
			string aText = Speech.instance().getRecognizedText();
			if (aText == null) return;
			// The recognized text replaces whatever was typed and goes through buttonOk_Click, so
			// it is trimmed, shown, and sent to the AI like typed input.
			richTextBoxInput.Text = aText;
			buttonOk_Click(this, e);
		}

		private void timerTextToSpeech_Tick(object sender, System.EventArgs e)
        {}

        #endregion

		#region Wrapper Methods

		/// <summary>
		/// Empties a native string in place. With capacity 31 the heap buffer is freed, then
		/// capacity becomes 15, length 0 and the first inline byte 0. With capacity 15 nothing is
		/// freed and only the length and first byte are reset.
		/// </summary>
		private unsafe void tidyString(std.basic_string<sbyte>* newString)
		{
			// myCapacity addresses the capacity word, which sits 24 bytes into the object. The length
			// word is at offset 20, and the buffer pointer or inline characters start at offset 4.
			int* myCapacity = (int*)((int)newString + 24);

			// Free the string's heap buffer when its capacity is 16 or more.
			if (16u <= (uint)*myCapacity)
			{
				// At capacity 16 or more the word at offset 4 holds a heap pointer rather than
				// characters, so it is freed before that space is reused as the inline buffer's
				// terminator.
				Module.delete((void*)*((int*)((int)newString + 4)));
			}

			*myCapacity = 15;
			*((int*)((int)newString + 20)) = 0;
			*((byte*)((int)newString + 4)) = 0;
	    }

		#endregion
	}

	#endregion
}
