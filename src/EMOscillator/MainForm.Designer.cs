using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EMOscillator.FieldProblem;
using EMOscillator.FieldVectorGridProblem;
using EMOscillator.PhaseSurfaceProblem;
using EMOscillator.PointChargeProblem;
using EMOscillator.Properties;

namespace EMOscillator
{
	public class MainForm : Form
	{
		#region Constructor

		public MainForm()
		{
			InitializeComponent();
			
			legendPanels_ = new Dictionary<string, Panel>();
			legendPanels_["PointChargeElectric"] = pointChargeElectricLegendPanel;
			legendPanels_["PointChargeInvisibleElectric"] = pointChargeInvisibleElectricLegendPanel;
			legendPanels_["ElectricDerivative"] = electricDerivativeLegendPanel;
			legendPanels_["InvisibleElectricDerivative"] = invisibleElectricDerivativeLegendPanel;
			legendPanels_["Electric"] = electricLegendPanel;
			legendPanels_["InvisibleElectric"] = invisibleElectricLegendPanel;
			legendPanels_["Magnetic"] = magneticLegendPanel;
			legendPanels_["InvisibleMagnetic"] = invisibleMagneticLegendPanel;
			legendPanels_["Poynting"] = poyntingVectorLegendPanel;

			defaultLegendHeight_ = presentationAndLegendPanel.RowStyles[1].Height;
			GuiHelpers.SelectOneLink(ProblemLinks, pointChargeProblemLink);

			Canvas = new DoubleBufferedCanvas();
			CreatePointChargeProblem();
			CreatePhaseSurfaceProblem();
			CreateFieldVectorGridProblem();
		}

		#endregion

		#region Problem instances

		public PointChargeProblem.Problem PointChargeProblemInstance { get; private set; }
		public PhaseSurfaceProblem.Problem PhaseSurfaceProblemInstance { get; private set; }
		public FieldVectorGridProblem.Problem FieldVectorGridProblemInstance { get; private set; }

		#endregion

		#region Presentation

		public DoubleBufferedCanvas Canvas { get; private set; }
		public void RedrawPresentation()
		{
			presentationPanel.Invalidate();
		}

		public void UpdatePresentationCaption()
		{
			if (currentProblem_ != null)
			{
				presentationCaptionLabel.Text = currentProblem_.ToString();
				
				ProblemBase.PresentationSubtitle subtitle = currentProblem_.GetTopSubtitle();
				presentationTopSubtitleLabel.Text = subtitle.Text;
				presentationTopSubtitleLabel.ForeColor = subtitle.ForeColor;
				
				subtitle = currentProblem_.GetBottomSubtitle();
				presentationBottomSubtitleLabel.Text = subtitle.Text;
				presentationBottomSubtitleLabel.ForeColor = subtitle.ForeColor;
			}

		}

		public void ClaimLegendPanels(string[] panelNames)
		{
			foreach (Control control in legendPanel.Controls)
			{
				control.Visible = false;
			}

			if (panelNames != null)
			{
				foreach (var panelName in panelNames)
				{
					legendPanels_[panelName].Visible = true;
				}

				presentationAndLegendPanel.RowStyles[1].Height = defaultLegendHeight_;
			
			}
			else
			{
				presentationAndLegendPanel.RowStyles[1].Height = 0;
			}
		}

		private void OnPresentationPanelClick(MouseEventArgs e)
		{
			if (currentProblem_ != null)
			{
				currentProblem_.OnPresentationPanelClick(e);
			}
		}

		private ProblemBase currentProblem_;
		private Dictionary<string, Panel> legendPanels_;
		private float defaultLegendHeight_;
		#endregion

		public void SetCurrentProblem(ProblemBase problem)
		{
			if (currentProblem_ != null)
			{
				currentProblem_.Suspend();
			}

			foreach (Control control in settingsPanel.Controls)
			{
				control.Visible = problem.SettingsPanels.Contains(control as Panel);
			}
			currentProblem_ = problem;
			UpdateCanvasSizeAndRatio();
			currentProblem_.Begin();
			currentProblem_.Paint();
			
		}

		#region Handlers
		private void MainForm_Load(object sender, EventArgs e)
		{
			GuiHelpers.GoFullScreen(this);
		}

		private void MainForm_LocationChanged(object sender, EventArgs e)
		{
			GuiHelpers.GoFullScreen(this);
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (currentProblem_ != null)
			{
				currentProblem_.Suspend();
			}
		}


		private void closeButton_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void presentationPanel_SizeChanged(object sender, EventArgs e)
		{
			if (currentProblem_ != null)
			{
				UpdateCanvasSizeAndRatio();
				currentProblem_.Paint();
			}
		}

		private void presentationPanel_Paint(object sender, PaintEventArgs e)
		{
			lock (Canvas.LockObject)
			{
				if (Canvas.Image != null)
				{
					e.Graphics.DrawImage(Canvas.Image, Point.Empty);
				}
			}
		}

		private void presentationPanel_MouseClick(object sender, MouseEventArgs e)
		{
			
			Point newPoint = RecountPoint(e.Location);
			OnPresentationPanelClick(new MouseEventArgs(e.Button, e.Clicks, newPoint.X, newPoint.Y, e.Delta));
		}
		#endregion

		#region Tools
		private Point RecountPoint(Point p)
		{
			return new Point((int)((p.X - presentationPanel.Width / 2) / Canvas.Ratio), -(int)((p.Y - presentationPanel.Height / 2) / Canvas.Ratio));
		}

		private void UpdateCanvasSizeAndRatio()
		{
			Canvas.Size = presentationPanel.Size;
			float rx = (float)presentationPanel.Width / currentProblem_.ProblemSettings.PresentationSize.Width;
			float ry = (float)presentationPanel.Height / currentProblem_.ProblemSettings.PresentationSize.Height;
			Canvas.Ratio = Math.Min(rx, ry);
		}
		#endregion


		#region Problem links
		private LinkLabel[] ProblemLinks
		{
			get { return new[] { pointChargeProblemLink, phaseSurfaceProblemLink, fieldVectorGridProblemLink }; }
		}

		private void pointChargeProblemLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			GuiHelpers.SelectOneLink(ProblemLinks, pointChargeProblemLink);
			SetCurrentProblem(PointChargeProblemInstance);
		}

		private void phaseSurfaceProblemLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			GuiHelpers.SelectOneLink(ProblemLinks, phaseSurfaceProblemLink);
			SetCurrentProblem(PhaseSurfaceProblemInstance);
		}

		private void fieldVectorGridProblemLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			GuiHelpers.SelectOneLink(ProblemLinks, fieldVectorGridProblemLink);
			SetCurrentProblem(FieldVectorGridProblemInstance);
		}
		#endregion

		#region PointChargeProblem
		private void CreatePointChargeProblem()
		{
			PointChargeProblemInstance = new PointChargeProblem.Problem(this);
			PointChargeProblemInstance.SettingsPanels = new[] { pointChargeProblemSettingsPanel };
			((PointChargeProblem.Problem.Settings)PointChargeProblemInstance.ProblemSettings).TimeAnimator.AnimationCompleted += PointChargeProblemTimeAnimationCompleted;
		}
		private void PointChargeProblemTimeAnimationCompleted(object sender, EventArgs e)
		{
			TogglePointChargeProblemRunning(false);
		}

		private void TogglePointChargeProblemRunning(bool running)
		{
			var settings = (PointChargeProblem.Problem.Settings)PointChargeProblemInstance.ProblemSettings;
			if (running)
			{
				settings.TimeAnimator.Start();
			}
			else
			{
				settings.TimeAnimator.Stop(true);
			}
			pointChargeProblemStartButton.Visible = !running;
			pointChargeProblemStopButton.Visible = running;
		}

		private void pointChargeProblemStartButton_Click(object sender, EventArgs e)
		{
			TogglePointChargeProblemRunning(true);
		}

		private void pointChargeProblemStopButton_Click(object sender, EventArgs e)
		{
			TogglePointChargeProblemRunning(false);
		}

		private void pointChargeProblemProjectionSwitch_XZPlaneSelected(object sender, EventArgs e)
		{
			((PointChargeProblem.Problem.Settings)PointChargeProblemInstance.ProblemSettings).Mode = DisplayMode.ShowXZPlane;

		}

		private void pointChargeProblemProjectionSwitch_XYPlaneSelected(object sender, EventArgs e)
		{
			((PointChargeProblem.Problem.Settings)PointChargeProblemInstance.ProblemSettings).Mode = DisplayMode.ShowXYPlane;
		}
		#endregion

		#region PhaseSurfaceProblem
		private void CreatePhaseSurfaceProblem()
		{
			PhaseSurfaceProblemInstance = new PhaseSurfaceProblem.Problem(this);
			PhaseSurfaceProblemInstance.SettingsPanels = new[] { phaseSurfaceProblemSettingsPanel };
			InitializePhaseSurfaceProblemSettingsPanel();
		}

		private void InitializePhaseSurfaceProblemSettingsPanel()
		{
			var settings = (PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings;
			settings.TimeAnimator.TimeAnimatedGuiEvent += PhaseSurfaceProblemTimeAnimated;
			settings.TimeAnimator.AnimationCompleted += PhaseSurfaceProblemTimeAnimationCompleted;
			phaseSurfaceProblemTimeTrackBar.MaxValue = PhaseSurfaceProblemInstance.MaxTime;
			phaseSurfaceProblemDisplayVectorsCheckBox.Checked = true;
		}

		private void PhaseSurfaceProblemTimeAnimated(object sender, AnimatedTimeProperty.TimeAnimatedEventArgs e)
		{
			phaseSurfaceProblemTimeTrackBar.Value = e.Time;
		}

		private void PhaseSurfaceProblemTimeAnimationCompleted(object sender, EventArgs e)
		{
			TogglePhaseSurfaceProblemRunning(false);
		}

		private void phaseSurfaceProblemProjectionSwitch_XZPlaneSelected(object sender, EventArgs e)
		{
			((PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings).Mode = DisplayMode.ShowXZPlane;
		}

		private void phaseSurfaceProblemProjectionSwitch_XYPlaneSelected(object sender, EventArgs e)
		{
			((PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings).Mode = DisplayMode.ShowXYPlane;
		}

		private void TogglePhaseSurfaceProblemRunning(bool running)
		{
			var settings = (PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings;
			if (running)
			{
				settings.TimeAnimator.Start();
			}
			else
			{
				settings.TimeAnimator.Stop(true);
			}
			phaseSurfaceProblemStartButton.Visible = !running;
			phaseSurfaceProblemStopButton.Visible = running;
		}

		private void phaseSurfaceProblemStartButton_Click(object sender, EventArgs e)
		{
			TogglePhaseSurfaceProblemRunning(true);
		}

		private void phaseSurfaceProblemStopButton_Click(object sender, EventArgs e)
		{
			TogglePhaseSurfaceProblemRunning(false);
		}

		private void phaseSurfaceProblemResetButton_Click(object sender, EventArgs e)
		{
			var settings = (PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings;
			settings.TimeAnimator.Stop(true);
			settings.Time = phaseSurfaceProblemTimeTrackBar.Value = FieldProblemInitialSettings.Default.Time;
		
		}

		private void phaseSurfaceProblemTimeTrackBar_Scroll(object sender, ScrollEventArgs e)
		{
			((PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings).Time = phaseSurfaceProblemTimeTrackBar.Value;
		}

		private void phaseSurfaceProblemDisplay_CheckChanged(object sender, EventArgs e)
		{
			if (PhaseSurfaceProblemInstance == null)
				return;
			PhaseSurfaceProblem.Problem.Settings.VectorDisplayMode mode = PhaseSurfaceProblem.Problem.Settings.VectorDisplayMode.AllVectors;
			bool fieldDistributionChecked = false;
			if (phaseSurfaceProblemDisplayIntensityCheckBox.Checked)
				mode = PhaseSurfaceProblem.Problem.Settings.VectorDisplayMode.IntensityColorCodedAndDiagram;
			else if (phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Checked)
			{
				mode = PhaseSurfaceProblem.Problem.Settings.VectorDisplayMode.ElecricColorCoded;
				fieldDistributionChecked = true;
			}
			else if (phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Checked)
			{
				mode = PhaseSurfaceProblem.Problem.Settings.VectorDisplayMode.MagneticColorCoded;
				fieldDistributionChecked = true;
			}

			((PhaseSurfaceProblem.Problem.Settings)PhaseSurfaceProblemInstance.ProblemSettings).VectorMode = mode;

			fieldDistributionLabel.Font = new Font(fieldDistributionLabel.Font, fieldDistributionChecked ? FontStyle.Bold : FontStyle.Regular);
		}
		#endregion

		#region FieldVectorProblem
		private void CreateFieldVectorGridProblem()
		{
			FieldVectorGridProblemInstance = new FieldVectorGridProblem.Problem(this);
			FieldVectorGridProblemInstance.SettingsPanels = new[] { fieldVectorGridProblemSettingsPanel };
			FieldVectorGridProblemInitializeSettingsPanel();
		}

		private void FieldVectorGridProblemInitializeSettingsPanel()
		{
			var settings = (FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings;
			settings.TimeAnimator.AnimationCompleted += FieldVectorGridProblemTimeAnimationCompleted;
			settings.TimeAnimator.TimeAnimatedGuiEvent += TimeAnimator_TimeAnimatedGuiEvent;
			fieldVectorGridProblemTimeTrackBar.MaxValue = FieldVectorGridProblemInstance.StableTime;
			fieldVectorGridProblemDisplayElectricCheckBox.Checked = true;
			fieldVectorGridProblemGridFullCheckBox.Checked = true;
		}
		private void TimeAnimator_TimeAnimatedGuiEvent(object sender, AnimatedTimeProperty.TimeAnimatedEventArgs e)
		{
			fieldVectorGridProblemTimeTrackBar.Value = e.Time;
		}

		private void FieldVectorGridProblemTimeAnimationCompleted(object sender, EventArgs e)
		{
			ToggleFieldVectorGridProblemRunning(false);
		}

		private void ToggleFieldVectorGridProblemRunning(bool running)
		{
			var settings = (FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings;
			if (running)
			{
				settings.TimeAnimator.Start();
			}
			else
			{
				settings.TimeAnimator.Stop(true);
			}
			fieldVectorGridProblemStartButton.Visible = !running;
			fieldVectorGridProblemStopButton.Visible = running;
		}

		private void fieldVectorGridProblemStartButton_Click(object sender, EventArgs e)
		{
			ToggleFieldVectorGridProblemRunning(true);
		}

		private void fieldVectorGridProblemStopButton_Click(object sender, EventArgs e)
		{
			ToggleFieldVectorGridProblemRunning(false);
		}

		private void fieldVectorGridProblemResetButton_Click(object sender, EventArgs e)
		{
			var settings = (FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings;
			settings.TimeAnimator.Stop(true);
			settings.Time = fieldVectorGridProblemTimeTrackBar.Value = FieldProblemInitialSettings.Default.Time;
		}

		private void fieldVectorGridProblemDisplay_CheckChanged(object sender, EventArgs e)
		{
			if (FieldVectorGridProblemInstance == null)
				return;
			var mode = FieldVectorGridProblem.Problem.Settings.VectorDisplayMode.ElectricVectors;
			if (fieldVectorGridProblemDisplayMagneticCheckBox.Checked)
			{
				mode = FieldVectorGridProblem.Problem.Settings.VectorDisplayMode.MagneticVectors;
			}

			((FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings).VectorMode = mode;
		}

		private void fieldVectorGridProblemGrid_CheckChanged(object sender, EventArgs e)
		{
			if (FieldVectorGridProblemInstance == null)
				return;
			var mode = FieldVectorGridProblem.Problem.Settings.GridDisplayMode.RadialGrid;

			fieldVectorGridProblemTimeTrackBar.Enabled = true;
			fieldVectorGridProblemFastForwardButton.Enabled = true;
			fieldVectorGridProblemChangeCircularGridRadiusLabel.Visible = false;
			fieldVectorGridProblemWaveLengthLabel.Visible = true;
			fieldVectorGridProblemMousePicture.Visible = true;

			if (fieldVectorGridProblemGridLinearCheckBox.Checked)
			{
				mode = FieldVectorGridProblem.Problem.Settings.GridDisplayMode.LinearGrid;
				fieldVectorGridProblemChangeCircularGridRadiusLabel.Visible = false;
				fieldVectorGridProblemWaveLengthLabel.Visible = false;
				fieldVectorGridProblemMousePicture.Visible = false;
			}
			else if (fieldVectorGridProblemGridCircularCheckBox.Checked)
			{

				mode = FieldVectorGridProblem.Problem.Settings.GridDisplayMode.CircularGrid;
				fieldVectorGridProblemTimeTrackBar.Enabled = false;
				fieldVectorGridProblemFastForwardButton.Enabled = false;
				fieldVectorGridProblemChangeCircularGridRadiusLabel.Visible = true;
				fieldVectorGridProblemWaveLengthLabel.Visible = false;
			}

			((FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings).GridMode = mode;
		}

		private void fieldVectorGridProblemTrackBar_Scroll(object sender, ScrollEventArgs e)
		{
			((FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings).Time = fieldVectorGridProblemTimeTrackBar.Value;
		}
		private void fieldVectorGridProblemFastForwardButton_Click(object sender, EventArgs e)
		{
			FieldVectorGridProblemFastForward();
		}

		private void FieldVectorGridProblemFastForward()
		{
			((FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings).Time =
			fieldVectorGridProblemTimeTrackBar.Value = FieldVectorGridProblemInstance.StableTime;
		}

		private void fieldVectorGridProblemShowWaveLengthCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			((FieldVectorGridProblem.Problem.Settings)FieldVectorGridProblemInstance.ProblemSettings).ShowWaveLength = fieldVectorGridProblemShowWaveLengthCheckBox.Checked;
		}

		#endregion

		#region Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			this.presentationCaptionLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.pointChargeProblemLink = new System.Windows.Forms.LinkLabel();
			this.phaseSurfaceProblemLink = new System.Windows.Forms.LinkLabel();
			this.fieldVectorGridProblemLink = new System.Windows.Forms.LinkLabel();
			this.presentationAndLegendPanel = new System.Windows.Forms.TableLayoutPanel();
			this.legendPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.invisibleElectricLegendPanel = new System.Windows.Forms.Panel();
			this.invisibleElectricLegendIconLabel = new System.Windows.Forms.Label();
			this.invisibleElectricLegendLabel = new System.Windows.Forms.Label();
			this.electricLegendPanel = new System.Windows.Forms.Panel();
			this.electricLegendIconLabel = new System.Windows.Forms.Label();
			this.electricLegendLabel = new System.Windows.Forms.Label();
			this.invisibleMagneticLegendPanel = new System.Windows.Forms.Panel();
			this.invisibleMagneticLegendIconLabel = new System.Windows.Forms.Label();
			this.invisibleMagneticLegendLabel = new System.Windows.Forms.Label();
			this.magneticLegendPanel = new System.Windows.Forms.Panel();
			this.magneticLegendIconLabel = new System.Windows.Forms.Label();
			this.magneticLegendLabel = new System.Windows.Forms.Label();
			this.invisibleElectricDerivativeLegendPanel = new System.Windows.Forms.Panel();
			this.invisibleElectricDerivativeLegendIconLabel = new System.Windows.Forms.Label();
			this.invisibleElectricDerivativeLegendLabel = new System.Windows.Forms.Label();
			this.electricDerivativeLegendPanel = new System.Windows.Forms.Panel();
			this.electricDerivativeLegendIconLabel = new System.Windows.Forms.Label();
			this.electricDerivativeLegendLabel = new System.Windows.Forms.Label();
			this.pointChargeInvisibleElectricLegendPanel = new System.Windows.Forms.Panel();
			this.pointChargeInvisibleElectricLegendIconLabel = new System.Windows.Forms.Label();
			this.pointChargeInvisibleElectricLegendLabel = new System.Windows.Forms.Label();
			this.pointChargeElectricLegendPanel = new System.Windows.Forms.Panel();
			this.pointChargeElectricLegendIconLabel = new System.Windows.Forms.Label();
			this.pointChargeElectricLegendLabel = new System.Windows.Forms.Label();
			this.poyntingVectorLegendPanel = new System.Windows.Forms.Panel();
			this.poyntingVectorLegendIconLabel = new System.Windows.Forms.Label();
			this.poyntingVectorLegendLabel = new System.Windows.Forms.Label();
			this.presentationAndSettingsPanel = new System.Windows.Forms.Panel();
			this.presentationPanel = new EMOscillator.DoubleBufferedPanel();
			this.presentationTopSubtitleLabel = new EMOscillator.ClickThroughLabel();
			this.presentationBottomSubtitleLabel = new EMOscillator.ClickThroughLabel();
			this.settingsPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.pointChargeProblemSettingsPanel = new System.Windows.Forms.Panel();
			this.pointChargeProblemMouseHintLabel = new System.Windows.Forms.Label();
			this.pointChargeProblemMousePicture = new System.Windows.Forms.PictureBox();
			this.pointChargeProblemProjectionSwitch = new EMOscillator.PlaneIndicator();
			this.pointChargeProblemFormulaLabel = new System.Windows.Forms.Label();
			this.pointChargeProblemFormulaImage = new System.Windows.Forms.PictureBox();
			this.pointChargeProblemStartButton = new System.Windows.Forms.Button();
			this.pointChargeProblemStopButton = new System.Windows.Forms.Button();
			this.phaseSurfaceProblemSettingsPanel = new System.Windows.Forms.Panel();
			this.phaseSurfaceProblemDisplayIntensityCheckBox = new EMOscillator.RO8RadioButton();
			this.phaseSurfaceProblemProjectionSwitch = new EMOscillator.PlaneIndicator();
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldDistributionLabel = new System.Windows.Forms.Label();
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox = new EMOscillator.RO8RadioButton();
			this.phaseSurfaceProblemDisplayVectorsCheckBox = new EMOscillator.RO8RadioButton();
			this.phaseSurfaceProblemTimeLabel = new System.Windows.Forms.Label();
			this.phaseSurfaceProblemTimeTrackBar = new EMOscillator.RO8TrackBar();
			this.phaseSurfaceProblemResetButton = new System.Windows.Forms.Button();
			this.phaseSurfaceProblemStartButton = new System.Windows.Forms.Button();
			this.phaseSurfaceProblemStopButton = new System.Windows.Forms.Button();
			this.fieldVectorGridProblemSettingsPanel = new System.Windows.Forms.Panel();
			this.fieldVectorGridProblemWaveLengthLabel = new System.Windows.Forms.Label();
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel = new System.Windows.Forms.Label();
			this.fieldVectorGridProblemMousePicture = new System.Windows.Forms.PictureBox();
			this.fieldVectorGridProblemFastForwardButton = new System.Windows.Forms.Button();
			this.fieldVectorGridProblemTimeLabel = new System.Windows.Forms.Label();
			this.fieldVectorGridProblemTimeTrackBar = new EMOscillator.RO8TrackBar();
			this.fieldOscillationsPanel = new System.Windows.Forms.Panel();
			this.fieldVectorGridProblemGridFullCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldVectorGridProblemGridCircularCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldVectorGridProblemGridLinearCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldVectorGridProblemShowWaveLengthCheckBox = new System.Windows.Forms.CheckBox();
			this.fieldVectorGridProblemGridLabel = new System.Windows.Forms.Label();
			this.displayModePanel = new System.Windows.Forms.Panel();
			this.fieldVectorGridProblemDisplayMagneticCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldVectorGridProblemDisplayLabel = new System.Windows.Forms.Label();
			this.fieldVectorGridProblemDisplayElectricCheckBox = new EMOscillator.RO8RadioButton();
			this.fieldVectorGridProblemResetButton = new System.Windows.Forms.Button();
			this.fieldVectorGridProblemStartButton = new System.Windows.Forms.Button();
			this.fieldVectorGridProblemStopButton = new System.Windows.Forms.Button();
			this.presentationAndLegendPanel.SuspendLayout();
			this.legendPanel.SuspendLayout();
			this.invisibleElectricLegendPanel.SuspendLayout();
			this.electricLegendPanel.SuspendLayout();
			this.invisibleMagneticLegendPanel.SuspendLayout();
			this.magneticLegendPanel.SuspendLayout();
			this.invisibleElectricDerivativeLegendPanel.SuspendLayout();
			this.electricDerivativeLegendPanel.SuspendLayout();
			this.pointChargeInvisibleElectricLegendPanel.SuspendLayout();
			this.pointChargeElectricLegendPanel.SuspendLayout();
			this.poyntingVectorLegendPanel.SuspendLayout();
			this.presentationAndSettingsPanel.SuspendLayout();
			this.presentationPanel.SuspendLayout();
			this.settingsPanel.SuspendLayout();
			this.pointChargeProblemSettingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pointChargeProblemMousePicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pointChargeProblemFormulaImage)).BeginInit();
			this.phaseSurfaceProblemSettingsPanel.SuspendLayout();
			this.fieldVectorGridProblemSettingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fieldVectorGridProblemMousePicture)).BeginInit();
			this.fieldOscillationsPanel.SuspendLayout();
			this.displayModePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// presentationCaptionLabel
			// 
			this.presentationCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.presentationCaptionLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 27.75F, System.Drawing.FontStyle.Bold);
			this.presentationCaptionLabel.Location = new System.Drawing.Point(356, 9);
			this.presentationCaptionLabel.Name = "presentationCaptionLabel";
			this.presentationCaptionLabel.Size = new System.Drawing.Size(653, 76);
			this.presentationCaptionLabel.TabIndex = 17;
			this.presentationCaptionLabel.Text = "Заголовок презентации";
			this.presentationCaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// closeButton
			// 
			this.closeButton.BackColor = System.Drawing.Color.SteelBlue;
			this.closeButton.FlatAppearance.BorderSize = 0;
			this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.ForeColor = System.Drawing.Color.White;
			this.closeButton.Image = global::EMOscillator.Properties.Resources.Back;
			this.closeButton.Location = new System.Drawing.Point(9, 11);
			this.closeButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 30);
			this.closeButton.Name = "closeButton";
			this.closeButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.closeButton.Size = new System.Drawing.Size(102, 44);
			this.closeButton.TabIndex = 10;
			this.closeButton.Text = "Назад";
			this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.closeButton.UseVisualStyleBackColor = false;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// pointChargeProblemLink
			// 
			this.pointChargeProblemLink.BackColor = System.Drawing.Color.SteelBlue;
			this.pointChargeProblemLink.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.pointChargeProblemLink.LinkColor = System.Drawing.Color.LightSteelBlue;
			this.pointChargeProblemLink.Location = new System.Drawing.Point(120, 11);
			this.pointChargeProblemLink.Name = "pointChargeProblemLink";
			this.pointChargeProblemLink.Size = new System.Drawing.Size(226, 24);
			this.pointChargeProblemLink.TabIndex = 11;
			this.pointChargeProblemLink.TabStop = true;
			this.pointChargeProblemLink.Text = "Поле точечного заряда";
			this.pointChargeProblemLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pointChargeProblemLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pointChargeProblemLink_LinkClicked);
			// 
			// phaseSurfaceProblemLink
			// 
			this.phaseSurfaceProblemLink.BackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemLink.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.phaseSurfaceProblemLink.LinkColor = System.Drawing.Color.LightSteelBlue;
			this.phaseSurfaceProblemLink.Location = new System.Drawing.Point(120, 35);
			this.phaseSurfaceProblemLink.Name = "phaseSurfaceProblemLink";
			this.phaseSurfaceProblemLink.Size = new System.Drawing.Size(226, 24);
			this.phaseSurfaceProblemLink.TabIndex = 12;
			this.phaseSurfaceProblemLink.TabStop = true;
			this.phaseSurfaceProblemLink.Text = "Волновой фронт";
			this.phaseSurfaceProblemLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.phaseSurfaceProblemLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.phaseSurfaceProblemLink_LinkClicked);
			// 
			// fieldVectorGridProblemLink
			// 
			this.fieldVectorGridProblemLink.BackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemLink.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.fieldVectorGridProblemLink.LinkColor = System.Drawing.Color.LightSteelBlue;
			this.fieldVectorGridProblemLink.Location = new System.Drawing.Point(120, 59);
			this.fieldVectorGridProblemLink.Name = "fieldVectorGridProblemLink";
			this.fieldVectorGridProblemLink.Size = new System.Drawing.Size(226, 24);
			this.fieldVectorGridProblemLink.TabIndex = 13;
			this.fieldVectorGridProblemLink.TabStop = true;
			this.fieldVectorGridProblemLink.Text = "Поле осциллятора";
			this.fieldVectorGridProblemLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fieldVectorGridProblemLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.fieldVectorGridProblemLink_LinkClicked);
			// 
			// presentationAndLegendPanel
			// 
			this.presentationAndLegendPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.presentationAndLegendPanel.ColumnCount = 1;
			this.presentationAndLegendPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.presentationAndLegendPanel.Controls.Add(this.legendPanel, 0, 1);
			this.presentationAndLegendPanel.Controls.Add(this.presentationAndSettingsPanel, 0, 0);
			this.presentationAndLegendPanel.Location = new System.Drawing.Point(9, 85);
			this.presentationAndLegendPanel.Margin = new System.Windows.Forms.Padding(0);
			this.presentationAndLegendPanel.Name = "presentationAndLegendPanel";
			this.presentationAndLegendPanel.RowCount = 2;
			this.presentationAndLegendPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.presentationAndLegendPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.presentationAndLegendPanel.Size = new System.Drawing.Size(1003, 674);
			this.presentationAndLegendPanel.TabIndex = 18;
			// 
			// legendPanel
			// 
			this.legendPanel.AutoScroll = true;
			this.legendPanel.Controls.Add(this.invisibleElectricLegendPanel);
			this.legendPanel.Controls.Add(this.electricLegendPanel);
			this.legendPanel.Controls.Add(this.invisibleMagneticLegendPanel);
			this.legendPanel.Controls.Add(this.magneticLegendPanel);
			this.legendPanel.Controls.Add(this.invisibleElectricDerivativeLegendPanel);
			this.legendPanel.Controls.Add(this.electricDerivativeLegendPanel);
			this.legendPanel.Controls.Add(this.pointChargeInvisibleElectricLegendPanel);
			this.legendPanel.Controls.Add(this.pointChargeElectricLegendPanel);
			this.legendPanel.Controls.Add(this.poyntingVectorLegendPanel);
			this.legendPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.legendPanel.Location = new System.Drawing.Point(0, 624);
			this.legendPanel.Margin = new System.Windows.Forms.Padding(0);
			this.legendPanel.Name = "legendPanel";
			this.legendPanel.Size = new System.Drawing.Size(1003, 50);
			this.legendPanel.TabIndex = 17;
			// 
			// invisibleElectricLegendPanel
			// 
			this.invisibleElectricLegendPanel.AutoSize = true;
			this.invisibleElectricLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.invisibleElectricLegendPanel.Controls.Add(this.invisibleElectricLegendIconLabel);
			this.invisibleElectricLegendPanel.Controls.Add(this.invisibleElectricLegendLabel);
			this.invisibleElectricLegendPanel.Location = new System.Drawing.Point(0, 0);
			this.invisibleElectricLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.invisibleElectricLegendPanel.Name = "invisibleElectricLegendPanel";
			this.invisibleElectricLegendPanel.Size = new System.Drawing.Size(248, 50);
			this.invisibleElectricLegendPanel.TabIndex = 3;
			// 
			// invisibleElectricLegendIconLabel
			// 
			this.invisibleElectricLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.invisibleElectricLegendIconLabel.ForeColor = System.Drawing.Color.Red;
			this.invisibleElectricLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.invisibleElectricLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleElectricLegendIconLabel.Name = "invisibleElectricLegendIconLabel";
			this.invisibleElectricLegendIconLabel.Size = new System.Drawing.Size(58, 32);
			this.invisibleElectricLegendIconLabel.TabIndex = 39;
			this.invisibleElectricLegendIconLabel.Text = "◉⊗";
			// 
			// invisibleElectricLegendLabel
			// 
			this.invisibleElectricLegendLabel.AutoSize = true;
			this.invisibleElectricLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.invisibleElectricLegendLabel.ForeColor = System.Drawing.Color.Red;
			this.invisibleElectricLegendLabel.Location = new System.Drawing.Point(53, 0);
			this.invisibleElectricLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleElectricLegendLabel.Name = "invisibleElectricLegendLabel";
			this.invisibleElectricLegendLabel.Size = new System.Drawing.Size(195, 50);
			this.invisibleElectricLegendLabel.TabIndex = 36;
			this.invisibleElectricLegendLabel.Text = "Напряженность\r\nэлектрического поля";
			// 
			// electricLegendPanel
			// 
			this.electricLegendPanel.AutoSize = true;
			this.electricLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.electricLegendPanel.Controls.Add(this.electricLegendIconLabel);
			this.electricLegendPanel.Controls.Add(this.electricLegendLabel);
			this.electricLegendPanel.Location = new System.Drawing.Point(253, 0);
			this.electricLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.electricLegendPanel.Name = "electricLegendPanel";
			this.electricLegendPanel.Size = new System.Drawing.Size(229, 50);
			this.electricLegendPanel.TabIndex = 4;
			// 
			// electricLegendIconLabel
			// 
			this.electricLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.electricLegendIconLabel.ForeColor = System.Drawing.Color.Red;
			this.electricLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.electricLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.electricLegendIconLabel.Name = "electricLegendIconLabel";
			this.electricLegendIconLabel.Size = new System.Drawing.Size(39, 32);
			this.electricLegendIconLabel.TabIndex = 38;
			this.electricLegendIconLabel.Text = "➔";
			// 
			// electricLegendLabel
			// 
			this.electricLegendLabel.AutoSize = true;
			this.electricLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.electricLegendLabel.ForeColor = System.Drawing.Color.Red;
			this.electricLegendLabel.Location = new System.Drawing.Point(34, 0);
			this.electricLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.electricLegendLabel.Name = "electricLegendLabel";
			this.electricLegendLabel.Size = new System.Drawing.Size(195, 50);
			this.electricLegendLabel.TabIndex = 36;
			this.electricLegendLabel.Text = "Напряженность\r\nэлектрического поля";
			// 
			// invisibleMagneticLegendPanel
			// 
			this.invisibleMagneticLegendPanel.AutoSize = true;
			this.invisibleMagneticLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.invisibleMagneticLegendPanel.Controls.Add(this.invisibleMagneticLegendIconLabel);
			this.invisibleMagneticLegendPanel.Controls.Add(this.invisibleMagneticLegendLabel);
			this.invisibleMagneticLegendPanel.Location = new System.Drawing.Point(487, 0);
			this.invisibleMagneticLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.invisibleMagneticLegendPanel.Name = "invisibleMagneticLegendPanel";
			this.invisibleMagneticLegendPanel.Size = new System.Drawing.Size(212, 50);
			this.invisibleMagneticLegendPanel.TabIndex = 2;
			// 
			// invisibleMagneticLegendIconLabel
			// 
			this.invisibleMagneticLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.invisibleMagneticLegendIconLabel.ForeColor = System.Drawing.Color.Blue;
			this.invisibleMagneticLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.invisibleMagneticLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleMagneticLegendIconLabel.Name = "invisibleMagneticLegendIconLabel";
			this.invisibleMagneticLegendIconLabel.Size = new System.Drawing.Size(58, 32);
			this.invisibleMagneticLegendIconLabel.TabIndex = 39;
			this.invisibleMagneticLegendIconLabel.Text = "◉⊗";
			// 
			// invisibleMagneticLegendLabel
			// 
			this.invisibleMagneticLegendLabel.AutoSize = true;
			this.invisibleMagneticLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.invisibleMagneticLegendLabel.ForeColor = System.Drawing.Color.Blue;
			this.invisibleMagneticLegendLabel.Location = new System.Drawing.Point(53, 0);
			this.invisibleMagneticLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleMagneticLegendLabel.Name = "invisibleMagneticLegendLabel";
			this.invisibleMagneticLegendLabel.Size = new System.Drawing.Size(159, 50);
			this.invisibleMagneticLegendLabel.TabIndex = 36;
			this.invisibleMagneticLegendLabel.Text = "Напряженность\r\nмагнитного поля";
			// 
			// magneticLegendPanel
			// 
			this.magneticLegendPanel.AutoSize = true;
			this.magneticLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.magneticLegendPanel.Controls.Add(this.magneticLegendIconLabel);
			this.magneticLegendPanel.Controls.Add(this.magneticLegendLabel);
			this.magneticLegendPanel.Location = new System.Drawing.Point(704, 0);
			this.magneticLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.magneticLegendPanel.Name = "magneticLegendPanel";
			this.magneticLegendPanel.Size = new System.Drawing.Size(193, 50);
			this.magneticLegendPanel.TabIndex = 2;
			// 
			// magneticLegendIconLabel
			// 
			this.magneticLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.magneticLegendIconLabel.ForeColor = System.Drawing.Color.Blue;
			this.magneticLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.magneticLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.magneticLegendIconLabel.Name = "magneticLegendIconLabel";
			this.magneticLegendIconLabel.Size = new System.Drawing.Size(39, 32);
			this.magneticLegendIconLabel.TabIndex = 39;
			this.magneticLegendIconLabel.Text = "➔";
			// 
			// magneticLegendLabel
			// 
			this.magneticLegendLabel.AutoSize = true;
			this.magneticLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.magneticLegendLabel.ForeColor = System.Drawing.Color.Blue;
			this.magneticLegendLabel.Location = new System.Drawing.Point(34, 0);
			this.magneticLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.magneticLegendLabel.Name = "magneticLegendLabel";
			this.magneticLegendLabel.Size = new System.Drawing.Size(159, 50);
			this.magneticLegendLabel.TabIndex = 36;
			this.magneticLegendLabel.Text = "Напряженность\r\nмагнитного поля";
			// 
			// invisibleElectricDerivativeLegendPanel
			// 
			this.invisibleElectricDerivativeLegendPanel.AutoSize = true;
			this.invisibleElectricDerivativeLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.invisibleElectricDerivativeLegendPanel.Controls.Add(this.invisibleElectricDerivativeLegendIconLabel);
			this.invisibleElectricDerivativeLegendPanel.Controls.Add(this.invisibleElectricDerivativeLegendLabel);
			this.invisibleElectricDerivativeLegendPanel.Location = new System.Drawing.Point(0, 50);
			this.invisibleElectricDerivativeLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.invisibleElectricDerivativeLegendPanel.Name = "invisibleElectricDerivativeLegendPanel";
			this.invisibleElectricDerivativeLegendPanel.Size = new System.Drawing.Size(391, 50);
			this.invisibleElectricDerivativeLegendPanel.TabIndex = 5;
			// 
			// invisibleElectricDerivativeLegendIconLabel
			// 
			this.invisibleElectricDerivativeLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.invisibleElectricDerivativeLegendIconLabel.ForeColor = System.Drawing.Color.Red;
			this.invisibleElectricDerivativeLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.invisibleElectricDerivativeLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleElectricDerivativeLegendIconLabel.Name = "invisibleElectricDerivativeLegendIconLabel";
			this.invisibleElectricDerivativeLegendIconLabel.Size = new System.Drawing.Size(58, 32);
			this.invisibleElectricDerivativeLegendIconLabel.TabIndex = 40;
			this.invisibleElectricDerivativeLegendIconLabel.Text = "◉⊗";
			// 
			// invisibleElectricDerivativeLegendLabel
			// 
			this.invisibleElectricDerivativeLegendLabel.AutoSize = true;
			this.invisibleElectricDerivativeLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.invisibleElectricDerivativeLegendLabel.ForeColor = System.Drawing.Color.Red;
			this.invisibleElectricDerivativeLegendLabel.Location = new System.Drawing.Point(53, 0);
			this.invisibleElectricDerivativeLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.invisibleElectricDerivativeLegendLabel.Name = "invisibleElectricDerivativeLegendLabel";
			this.invisibleElectricDerivativeLegendLabel.Size = new System.Drawing.Size(338, 50);
			this.invisibleElectricDerivativeLegendLabel.TabIndex = 36;
			this.invisibleElectricDerivativeLegendLabel.Text = "Переменная составляющая\r\nнапряженности электрического поля";
			// 
			// electricDerivativeLegendPanel
			// 
			this.electricDerivativeLegendPanel.AutoSize = true;
			this.electricDerivativeLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.electricDerivativeLegendPanel.Controls.Add(this.electricDerivativeLegendIconLabel);
			this.electricDerivativeLegendPanel.Controls.Add(this.electricDerivativeLegendLabel);
			this.electricDerivativeLegendPanel.Location = new System.Drawing.Point(396, 50);
			this.electricDerivativeLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.electricDerivativeLegendPanel.Name = "electricDerivativeLegendPanel";
			this.electricDerivativeLegendPanel.Size = new System.Drawing.Size(372, 50);
			this.electricDerivativeLegendPanel.TabIndex = 1;
			// 
			// electricDerivativeLegendIconLabel
			// 
			this.electricDerivativeLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.electricDerivativeLegendIconLabel.ForeColor = System.Drawing.Color.Red;
			this.electricDerivativeLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.electricDerivativeLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.electricDerivativeLegendIconLabel.Name = "electricDerivativeLegendIconLabel";
			this.electricDerivativeLegendIconLabel.Size = new System.Drawing.Size(39, 32);
			this.electricDerivativeLegendIconLabel.TabIndex = 37;
			this.electricDerivativeLegendIconLabel.Text = "➔";
			// 
			// electricDerivativeLegendLabel
			// 
			this.electricDerivativeLegendLabel.AutoSize = true;
			this.electricDerivativeLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.electricDerivativeLegendLabel.ForeColor = System.Drawing.Color.Red;
			this.electricDerivativeLegendLabel.Location = new System.Drawing.Point(34, 0);
			this.electricDerivativeLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.electricDerivativeLegendLabel.Name = "electricDerivativeLegendLabel";
			this.electricDerivativeLegendLabel.Size = new System.Drawing.Size(338, 50);
			this.electricDerivativeLegendLabel.TabIndex = 36;
			this.electricDerivativeLegendLabel.Text = "Переменная составляющая\r\nнапряженности электрического поля";
			// 
			// pointChargeInvisibleElectricLegendPanel
			// 
			this.pointChargeInvisibleElectricLegendPanel.AutoSize = true;
			this.pointChargeInvisibleElectricLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pointChargeInvisibleElectricLegendPanel.Controls.Add(this.pointChargeInvisibleElectricLegendIconLabel);
			this.pointChargeInvisibleElectricLegendPanel.Controls.Add(this.pointChargeInvisibleElectricLegendLabel);
			this.pointChargeInvisibleElectricLegendPanel.Location = new System.Drawing.Point(0, 100);
			this.pointChargeInvisibleElectricLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pointChargeInvisibleElectricLegendPanel.Name = "pointChargeInvisibleElectricLegendPanel";
			this.pointChargeInvisibleElectricLegendPanel.Size = new System.Drawing.Size(248, 50);
			this.pointChargeInvisibleElectricLegendPanel.TabIndex = 0;
			// 
			// pointChargeInvisibleElectricLegendIconLabel
			// 
			this.pointChargeInvisibleElectricLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.pointChargeInvisibleElectricLegendIconLabel.ForeColor = System.Drawing.Color.DarkOrange;
			this.pointChargeInvisibleElectricLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.pointChargeInvisibleElectricLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.pointChargeInvisibleElectricLegendIconLabel.Name = "pointChargeInvisibleElectricLegendIconLabel";
			this.pointChargeInvisibleElectricLegendIconLabel.Size = new System.Drawing.Size(58, 32);
			this.pointChargeInvisibleElectricLegendIconLabel.TabIndex = 41;
			this.pointChargeInvisibleElectricLegendIconLabel.Text = "◉⊗";
			// 
			// pointChargeInvisibleElectricLegendLabel
			// 
			this.pointChargeInvisibleElectricLegendLabel.AutoSize = true;
			this.pointChargeInvisibleElectricLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.pointChargeInvisibleElectricLegendLabel.ForeColor = System.Drawing.Color.DarkOrange;
			this.pointChargeInvisibleElectricLegendLabel.Location = new System.Drawing.Point(53, 0);
			this.pointChargeInvisibleElectricLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.pointChargeInvisibleElectricLegendLabel.Name = "pointChargeInvisibleElectricLegendLabel";
			this.pointChargeInvisibleElectricLegendLabel.Size = new System.Drawing.Size(195, 50);
			this.pointChargeInvisibleElectricLegendLabel.TabIndex = 36;
			this.pointChargeInvisibleElectricLegendLabel.Text = "Напряженность\r\nэлектрического поля";
			// 
			// pointChargeElectricLegendPanel
			// 
			this.pointChargeElectricLegendPanel.AutoSize = true;
			this.pointChargeElectricLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pointChargeElectricLegendPanel.Controls.Add(this.pointChargeElectricLegendIconLabel);
			this.pointChargeElectricLegendPanel.Controls.Add(this.pointChargeElectricLegendLabel);
			this.pointChargeElectricLegendPanel.Location = new System.Drawing.Point(253, 100);
			this.pointChargeElectricLegendPanel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pointChargeElectricLegendPanel.Name = "pointChargeElectricLegendPanel";
			this.pointChargeElectricLegendPanel.Size = new System.Drawing.Size(229, 50);
			this.pointChargeElectricLegendPanel.TabIndex = 0;
			// 
			// pointChargeElectricLegendIconLabel
			// 
			this.pointChargeElectricLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.pointChargeElectricLegendIconLabel.ForeColor = System.Drawing.Color.DarkOrange;
			this.pointChargeElectricLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.pointChargeElectricLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.pointChargeElectricLegendIconLabel.Name = "pointChargeElectricLegendIconLabel";
			this.pointChargeElectricLegendIconLabel.Size = new System.Drawing.Size(39, 32);
			this.pointChargeElectricLegendIconLabel.TabIndex = 37;
			this.pointChargeElectricLegendIconLabel.Text = "➔";
			// 
			// pointChargeElectricLegendLabel
			// 
			this.pointChargeElectricLegendLabel.AutoSize = true;
			this.pointChargeElectricLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.pointChargeElectricLegendLabel.ForeColor = System.Drawing.Color.DarkOrange;
			this.pointChargeElectricLegendLabel.Location = new System.Drawing.Point(34, 0);
			this.pointChargeElectricLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.pointChargeElectricLegendLabel.Name = "pointChargeElectricLegendLabel";
			this.pointChargeElectricLegendLabel.Size = new System.Drawing.Size(195, 50);
			this.pointChargeElectricLegendLabel.TabIndex = 36;
			this.pointChargeElectricLegendLabel.Text = "Напряженность\r\nэлектрического поля";
			// 
			// poyntingVectorLegendPanel
			// 
			this.poyntingVectorLegendPanel.AutoSize = true;
			this.poyntingVectorLegendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.poyntingVectorLegendPanel.Controls.Add(this.poyntingVectorLegendIconLabel);
			this.poyntingVectorLegendPanel.Controls.Add(this.poyntingVectorLegendLabel);
			this.poyntingVectorLegendPanel.Location = new System.Drawing.Point(487, 100);
			this.poyntingVectorLegendPanel.Margin = new System.Windows.Forms.Padding(0);
			this.poyntingVectorLegendPanel.Name = "poyntingVectorLegendPanel";
			this.poyntingVectorLegendPanel.Size = new System.Drawing.Size(140, 50);
			this.poyntingVectorLegendPanel.TabIndex = 6;
			// 
			// poyntingVectorLegendIconLabel
			// 
			this.poyntingVectorLegendIconLabel.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.poyntingVectorLegendIconLabel.ForeColor = System.Drawing.Color.Black;
			this.poyntingVectorLegendIconLabel.Location = new System.Drawing.Point(0, 0);
			this.poyntingVectorLegendIconLabel.Margin = new System.Windows.Forms.Padding(0);
			this.poyntingVectorLegendIconLabel.Name = "poyntingVectorLegendIconLabel";
			this.poyntingVectorLegendIconLabel.Size = new System.Drawing.Size(39, 32);
			this.poyntingVectorLegendIconLabel.TabIndex = 39;
			this.poyntingVectorLegendIconLabel.Text = "➔";
			// 
			// poyntingVectorLegendLabel
			// 
			this.poyntingVectorLegendLabel.AutoSize = true;
			this.poyntingVectorLegendLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.poyntingVectorLegendLabel.ForeColor = System.Drawing.Color.Black;
			this.poyntingVectorLegendLabel.Location = new System.Drawing.Point(34, 0);
			this.poyntingVectorLegendLabel.Margin = new System.Windows.Forms.Padding(0);
			this.poyntingVectorLegendLabel.Name = "poyntingVectorLegendLabel";
			this.poyntingVectorLegendLabel.Size = new System.Drawing.Size(106, 50);
			this.poyntingVectorLegendLabel.TabIndex = 36;
			this.poyntingVectorLegendLabel.Text = "Вектор\r\nПойнтинга";
			// 
			// presentationAndSettingsPanel
			// 
			this.presentationAndSettingsPanel.Controls.Add(this.presentationPanel);
			this.presentationAndSettingsPanel.Controls.Add(this.settingsPanel);
			this.presentationAndSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.presentationAndSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.presentationAndSettingsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.presentationAndSettingsPanel.Name = "presentationAndSettingsPanel";
			this.presentationAndSettingsPanel.Size = new System.Drawing.Size(1003, 624);
			this.presentationAndSettingsPanel.TabIndex = 0;
			// 
			// presentationPanel
			// 
			this.presentationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.presentationPanel.BackColor = System.Drawing.Color.Lavender;
			this.presentationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.presentationPanel.Controls.Add(this.presentationTopSubtitleLabel);
			this.presentationPanel.Controls.Add(this.presentationBottomSubtitleLabel);
			this.presentationPanel.Location = new System.Drawing.Point(347, 0);
			this.presentationPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.presentationPanel.Name = "presentationPanel";
			this.presentationPanel.Size = new System.Drawing.Size(656, 614);
			this.presentationPanel.TabIndex = 17;
			this.presentationPanel.SizeChanged += new System.EventHandler(this.presentationPanel_SizeChanged);
			this.presentationPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.presentationPanel_Paint);
			this.presentationPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.presentationPanel_MouseClick);
			// 
			// presentationTopSubtitleLabel
			// 
			this.presentationTopSubtitleLabel.AutoSize = true;
			this.presentationTopSubtitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.presentationTopSubtitleLabel.Location = new System.Drawing.Point(6, 7);
			this.presentationTopSubtitleLabel.Name = "presentationTopSubtitleLabel";
			this.presentationTopSubtitleLabel.Size = new System.Drawing.Size(327, 25);
			this.presentationTopSubtitleLabel.TabIndex = 1;
			this.presentationTopSubtitleLabel.Text = "Верхний подзаголовок презентации";
			// 
			// presentationBottomSubtitleLabel
			// 
			this.presentationBottomSubtitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.presentationBottomSubtitleLabel.AutoSize = true;
			this.presentationBottomSubtitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.presentationBottomSubtitleLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.presentationBottomSubtitleLabel.Location = new System.Drawing.Point(6, 579);
			this.presentationBottomSubtitleLabel.Name = "presentationBottomSubtitleLabel";
			this.presentationBottomSubtitleLabel.Size = new System.Drawing.Size(324, 25);
			this.presentationBottomSubtitleLabel.TabIndex = 0;
			this.presentationBottomSubtitleLabel.Text = "Нижний подзаголовок презентации";
			// 
			// settingsPanel
			// 
			this.settingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.settingsPanel.AutoScroll = true;
			this.settingsPanel.Controls.Add(this.pointChargeProblemSettingsPanel);
			this.settingsPanel.Controls.Add(this.phaseSurfaceProblemSettingsPanel);
			this.settingsPanel.Controls.Add(this.fieldVectorGridProblemSettingsPanel);
			this.settingsPanel.Location = new System.Drawing.Point(0, 0);
			this.settingsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.settingsPanel.Name = "settingsPanel";
			this.settingsPanel.Size = new System.Drawing.Size(327, 614);
			this.settingsPanel.TabIndex = 16;
			// 
			// pointChargeProblemSettingsPanel
			// 
			this.pointChargeProblemSettingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemMouseHintLabel);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemMousePicture);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemProjectionSwitch);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemFormulaLabel);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemFormulaImage);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemStartButton);
			this.pointChargeProblemSettingsPanel.Controls.Add(this.pointChargeProblemStopButton);
			this.pointChargeProblemSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.pointChargeProblemSettingsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.pointChargeProblemSettingsPanel.Name = "pointChargeProblemSettingsPanel";
			this.pointChargeProblemSettingsPanel.Size = new System.Drawing.Size(327, 524);
			this.pointChargeProblemSettingsPanel.TabIndex = 0;
			// 
			// pointChargeProblemMouseHintLabel
			// 
			this.pointChargeProblemMouseHintLabel.AutoSize = true;
			this.pointChargeProblemMouseHintLabel.Location = new System.Drawing.Point(0, 448);
			this.pointChargeProblemMouseHintLabel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.pointChargeProblemMouseHintLabel.Name = "pointChargeProblemMouseHintLabel";
			this.pointChargeProblemMouseHintLabel.Size = new System.Drawing.Size(223, 75);
			this.pointChargeProblemMouseHintLabel.TabIndex = 10;
			this.pointChargeProblemMouseHintLabel.Text = "Клик левой кнопкой\r\nмыши переместит точку\r\nнаблюдения";
			// 
			// pointChargeProblemMousePicture
			// 
			this.pointChargeProblemMousePicture.Image = global::EMOscillator.Properties.Resources.Mouse;
			this.pointChargeProblemMousePicture.Location = new System.Drawing.Point(233, 450);
			this.pointChargeProblemMousePicture.Margin = new System.Windows.Forms.Padding(0);
			this.pointChargeProblemMousePicture.Name = "pointChargeProblemMousePicture";
			this.pointChargeProblemMousePicture.Size = new System.Drawing.Size(80, 74);
			this.pointChargeProblemMousePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pointChargeProblemMousePicture.TabIndex = 9;
			this.pointChargeProblemMousePicture.TabStop = false;
			// 
			// pointChargeProblemProjectionSwitch
			// 
			this.pointChargeProblemProjectionSwitch.BackColor = System.Drawing.Color.Lavender;
			this.pointChargeProblemProjectionSwitch.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.pointChargeProblemProjectionSwitch.Location = new System.Drawing.Point(0, 76);
			this.pointChargeProblemProjectionSwitch.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.pointChargeProblemProjectionSwitch.Name = "pointChargeProblemProjectionSwitch";
			this.pointChargeProblemProjectionSwitch.Size = new System.Drawing.Size(300, 220);
			this.pointChargeProblemProjectionSwitch.TabIndex = 8;
			this.pointChargeProblemProjectionSwitch.XZPlaneSelected += new System.EventHandler(this.pointChargeProblemProjectionSwitch_XZPlaneSelected);
			this.pointChargeProblemProjectionSwitch.XYPlaneSelected += new System.EventHandler(this.pointChargeProblemProjectionSwitch_XYPlaneSelected);
			// 
			// pointChargeProblemFormulaLabel
			// 
			this.pointChargeProblemFormulaLabel.AutoSize = true;
			this.pointChargeProblemFormulaLabel.Location = new System.Drawing.Point(0, 296);
			this.pointChargeProblemFormulaLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.pointChargeProblemFormulaLabel.Name = "pointChargeProblemFormulaLabel";
			this.pointChargeProblemFormulaLabel.Size = new System.Drawing.Size(258, 50);
			this.pointChargeProblemFormulaLabel.TabIndex = 7;
			this.pointChargeProblemFormulaLabel.Text = "Вектор магнитной индукции\r\nвычисляется по формуле:";
			// 
			// pointChargeProblemFormulaImage
			// 
			this.pointChargeProblemFormulaImage.Image = global::EMOscillator.Properties.Resources.PointChargeFormula;
			this.pointChargeProblemFormulaImage.Location = new System.Drawing.Point(6, 358);
			this.pointChargeProblemFormulaImage.Margin = new System.Windows.Forms.Padding(4, 0, 0, 30);
			this.pointChargeProblemFormulaImage.Name = "pointChargeProblemFormulaImage";
			this.pointChargeProblemFormulaImage.Size = new System.Drawing.Size(177, 60);
			this.pointChargeProblemFormulaImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pointChargeProblemFormulaImage.TabIndex = 6;
			this.pointChargeProblemFormulaImage.TabStop = false;
			// 
			// pointChargeProblemStartButton
			// 
			this.pointChargeProblemStartButton.BackColor = System.Drawing.Color.SteelBlue;
			this.pointChargeProblemStartButton.FlatAppearance.BorderSize = 0;
			this.pointChargeProblemStartButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.pointChargeProblemStartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.pointChargeProblemStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pointChargeProblemStartButton.ForeColor = System.Drawing.Color.White;
			this.pointChargeProblemStartButton.Image = global::EMOscillator.Properties.Resources.Play;
			this.pointChargeProblemStartButton.Location = new System.Drawing.Point(0, 0);
			this.pointChargeProblemStartButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.pointChargeProblemStartButton.Name = "pointChargeProblemStartButton";
			this.pointChargeProblemStartButton.Size = new System.Drawing.Size(151, 44);
			this.pointChargeProblemStartButton.TabIndex = 0;
			this.pointChargeProblemStartButton.Text = "Запустить";
			this.pointChargeProblemStartButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.pointChargeProblemStartButton.UseVisualStyleBackColor = false;
			this.pointChargeProblemStartButton.Click += new System.EventHandler(this.pointChargeProblemStartButton_Click);
			// 
			// pointChargeProblemStopButton
			// 
			this.pointChargeProblemStopButton.BackColor = System.Drawing.Color.SteelBlue;
			this.pointChargeProblemStopButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.pointChargeProblemStopButton.FlatAppearance.BorderSize = 0;
			this.pointChargeProblemStopButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.pointChargeProblemStopButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.pointChargeProblemStopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pointChargeProblemStopButton.ForeColor = System.Drawing.Color.White;
			this.pointChargeProblemStopButton.Image = global::EMOscillator.Properties.Resources.Pause;
			this.pointChargeProblemStopButton.Location = new System.Drawing.Point(0, 0);
			this.pointChargeProblemStopButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.pointChargeProblemStopButton.Name = "pointChargeProblemStopButton";
			this.pointChargeProblemStopButton.Size = new System.Drawing.Size(151, 44);
			this.pointChargeProblemStopButton.TabIndex = 5;
			this.pointChargeProblemStopButton.Text = "Пауза";
			this.pointChargeProblemStopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.pointChargeProblemStopButton.UseVisualStyleBackColor = false;
			this.pointChargeProblemStopButton.Visible = false;
			this.pointChargeProblemStopButton.Click += new System.EventHandler(this.pointChargeProblemStopButton_Click);
			// 
			// phaseSurfaceProblemSettingsPanel
			// 
			this.phaseSurfaceProblemSettingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemDisplayIntensityCheckBox);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemProjectionSwitch);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.fieldDistributionLabel);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemDisplayVectorsCheckBox);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemTimeLabel);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemTimeTrackBar);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemResetButton);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemStartButton);
			this.phaseSurfaceProblemSettingsPanel.Controls.Add(this.phaseSurfaceProblemStopButton);
			this.phaseSurfaceProblemSettingsPanel.Location = new System.Drawing.Point(0, 536);
			this.phaseSurfaceProblemSettingsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.phaseSurfaceProblemSettingsPanel.Name = "phaseSurfaceProblemSettingsPanel";
			this.phaseSurfaceProblemSettingsPanel.Size = new System.Drawing.Size(327, 509);
			this.phaseSurfaceProblemSettingsPanel.TabIndex = 1;
			// 
			// phaseSurfaceProblemDisplayIntensityCheckBox
			// 
			this.phaseSurfaceProblemDisplayIntensityCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.phaseSurfaceProblemDisplayIntensityCheckBox.AutoSize = true;
			this.phaseSurfaceProblemDisplayIntensityCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemDisplayIntensityCheckBox.Location = new System.Drawing.Point(3, 476);
			this.phaseSurfaceProblemDisplayIntensityCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.phaseSurfaceProblemDisplayIntensityCheckBox.Name = "phaseSurfaceProblemDisplayIntensityCheckBox";
			this.phaseSurfaceProblemDisplayIntensityCheckBox.Size = new System.Drawing.Size(300, 29);
			this.phaseSurfaceProblemDisplayIntensityCheckBox.TabIndex = 29;
			this.phaseSurfaceProblemDisplayIntensityCheckBox.Text = "Распределение интенсивности";
			this.phaseSurfaceProblemDisplayIntensityCheckBox.UseVisualStyleBackColor = true;
			this.phaseSurfaceProblemDisplayIntensityCheckBox.CheckedChanged += new System.EventHandler(this.phaseSurfaceProblemDisplay_CheckChanged);
			// 
			// phaseSurfaceProblemProjectionSwitch
			// 
			this.phaseSurfaceProblemProjectionSwitch.BackColor = System.Drawing.Color.Lavender;
			this.phaseSurfaceProblemProjectionSwitch.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.phaseSurfaceProblemProjectionSwitch.Location = new System.Drawing.Point(0, 76);
			this.phaseSurfaceProblemProjectionSwitch.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.phaseSurfaceProblemProjectionSwitch.Name = "phaseSurfaceProblemProjectionSwitch";
			this.phaseSurfaceProblemProjectionSwitch.Size = new System.Drawing.Size(300, 220);
			this.phaseSurfaceProblemProjectionSwitch.TabIndex = 28;
			this.phaseSurfaceProblemProjectionSwitch.XZPlaneSelected += new System.EventHandler(this.phaseSurfaceProblemProjectionSwitch_XZPlaneSelected);
			this.phaseSurfaceProblemProjectionSwitch.XYPlaneSelected += new System.EventHandler(this.phaseSurfaceProblemProjectionSwitch_XYPlaneSelected);
			// 
			// phaseSurfaceProblemDisplayMagneticColorCodedCheckBox
			// 
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.AutoSize = true;
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Location = new System.Drawing.Point(24, 437);
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Name = "phaseSurfaceProblemDisplayMagneticColorCodedCheckBox";
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Size = new System.Drawing.Size(177, 29);
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.TabIndex = 25;
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.Text = "магнитного поля";
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.UseVisualStyleBackColor = true;
			this.phaseSurfaceProblemDisplayMagneticColorCodedCheckBox.CheckedChanged += new System.EventHandler(this.phaseSurfaceProblemDisplay_CheckChanged);
			// 
			// fieldDistributionLabel
			// 
			this.fieldDistributionLabel.AutoSize = true;
			this.fieldDistributionLabel.Location = new System.Drawing.Point(19, 380);
			this.fieldDistributionLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.fieldDistributionLabel.Name = "fieldDistributionLabel";
			this.fieldDistributionLabel.Size = new System.Drawing.Size(289, 25);
			this.fieldDistributionLabel.TabIndex = 24;
			this.fieldDistributionLabel.Text = "Распределение напряженности";
			// 
			// phaseSurfaceProblemDisplayElectricColorCodedCheckBox
			// 
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.AutoSize = true;
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Location = new System.Drawing.Point(24, 408);
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Margin = new System.Windows.Forms.Padding(0);
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Name = "phaseSurfaceProblemDisplayElectricColorCodedCheckBox";
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Size = new System.Drawing.Size(213, 29);
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.TabIndex = 23;
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.Text = "электрического поля";
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.UseVisualStyleBackColor = true;
			this.phaseSurfaceProblemDisplayElectricColorCodedCheckBox.CheckedChanged += new System.EventHandler(this.phaseSurfaceProblemDisplay_CheckChanged);
			// 
			// phaseSurfaceProblemDisplayVectorsCheckBox
			// 
			this.phaseSurfaceProblemDisplayVectorsCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.phaseSurfaceProblemDisplayVectorsCheckBox.AutoSize = true;
			this.phaseSurfaceProblemDisplayVectorsCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemDisplayVectorsCheckBox.Location = new System.Drawing.Point(3, 341);
			this.phaseSurfaceProblemDisplayVectorsCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 0, 10);
			this.phaseSurfaceProblemDisplayVectorsCheckBox.Name = "phaseSurfaceProblemDisplayVectorsCheckBox";
			this.phaseSurfaceProblemDisplayVectorsCheckBox.Size = new System.Drawing.Size(293, 29);
			this.phaseSurfaceProblemDisplayVectorsCheckBox.TabIndex = 22;
			this.phaseSurfaceProblemDisplayVectorsCheckBox.Text = "Векторы напряженности поля";
			this.phaseSurfaceProblemDisplayVectorsCheckBox.UseVisualStyleBackColor = true;
			this.phaseSurfaceProblemDisplayVectorsCheckBox.CheckedChanged += new System.EventHandler(this.phaseSurfaceProblemDisplay_CheckChanged);
			// 
			// phaseSurfaceProblemTimeLabel
			// 
			this.phaseSurfaceProblemTimeLabel.AutoSize = true;
			this.phaseSurfaceProblemTimeLabel.ForeColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemTimeLabel.Location = new System.Drawing.Point(-2, 296);
			this.phaseSurfaceProblemTimeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 7, 20);
			this.phaseSurfaceProblemTimeLabel.Name = "phaseSurfaceProblemTimeLabel";
			this.phaseSurfaceProblemTimeLabel.Size = new System.Drawing.Size(67, 25);
			this.phaseSurfaceProblemTimeLabel.TabIndex = 11;
			this.phaseSurfaceProblemTimeLabel.Text = "Время";
			// 
			// phaseSurfaceProblemTimeTrackBar
			// 
			this.phaseSurfaceProblemTimeTrackBar.Location = new System.Drawing.Point(72, 300);
			this.phaseSurfaceProblemTimeTrackBar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.phaseSurfaceProblemTimeTrackBar.MaxValue = 20D;
			this.phaseSurfaceProblemTimeTrackBar.Name = "phaseSurfaceProblemTimeTrackBar";
			this.phaseSurfaceProblemTimeTrackBar.Size = new System.Drawing.Size(250, 21);
			this.phaseSurfaceProblemTimeTrackBar.SliderHoverColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemTimeTrackBar.TabIndex = 10;
			this.phaseSurfaceProblemTimeTrackBar.Value = 0D;
			this.phaseSurfaceProblemTimeTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.phaseSurfaceProblemTimeTrackBar_Scroll);
			// 
			// phaseSurfaceProblemResetButton
			// 
			this.phaseSurfaceProblemResetButton.BackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemResetButton.FlatAppearance.BorderSize = 0;
			this.phaseSurfaceProblemResetButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemResetButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.phaseSurfaceProblemResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.phaseSurfaceProblemResetButton.ForeColor = System.Drawing.Color.White;
			this.phaseSurfaceProblemResetButton.Image = global::EMOscillator.Properties.Resources.Reset;
			this.phaseSurfaceProblemResetButton.Location = new System.Drawing.Point(165, 0);
			this.phaseSurfaceProblemResetButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.phaseSurfaceProblemResetButton.Name = "phaseSurfaceProblemResetButton";
			this.phaseSurfaceProblemResetButton.Size = new System.Drawing.Size(124, 44);
			this.phaseSurfaceProblemResetButton.TabIndex = 9;
			this.phaseSurfaceProblemResetButton.Text = "Сброс";
			this.phaseSurfaceProblemResetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.phaseSurfaceProblemResetButton.UseVisualStyleBackColor = false;
			this.phaseSurfaceProblemResetButton.Click += new System.EventHandler(this.phaseSurfaceProblemResetButton_Click);
			// 
			// phaseSurfaceProblemStartButton
			// 
			this.phaseSurfaceProblemStartButton.BackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemStartButton.FlatAppearance.BorderSize = 0;
			this.phaseSurfaceProblemStartButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemStartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.phaseSurfaceProblemStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.phaseSurfaceProblemStartButton.ForeColor = System.Drawing.Color.White;
			this.phaseSurfaceProblemStartButton.Image = global::EMOscillator.Properties.Resources.Play;
			this.phaseSurfaceProblemStartButton.Location = new System.Drawing.Point(0, 0);
			this.phaseSurfaceProblemStartButton.Margin = new System.Windows.Forms.Padding(0, 0, 14, 12);
			this.phaseSurfaceProblemStartButton.Name = "phaseSurfaceProblemStartButton";
			this.phaseSurfaceProblemStartButton.Size = new System.Drawing.Size(151, 44);
			this.phaseSurfaceProblemStartButton.TabIndex = 0;
			this.phaseSurfaceProblemStartButton.Text = "Запустить";
			this.phaseSurfaceProblemStartButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.phaseSurfaceProblemStartButton.UseVisualStyleBackColor = false;
			this.phaseSurfaceProblemStartButton.Click += new System.EventHandler(this.phaseSurfaceProblemStartButton_Click);
			// 
			// phaseSurfaceProblemStopButton
			// 
			this.phaseSurfaceProblemStopButton.BackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemStopButton.FlatAppearance.BorderSize = 0;
			this.phaseSurfaceProblemStopButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.phaseSurfaceProblemStopButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.phaseSurfaceProblemStopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.phaseSurfaceProblemStopButton.ForeColor = System.Drawing.Color.White;
			this.phaseSurfaceProblemStopButton.Image = global::EMOscillator.Properties.Resources.Pause;
			this.phaseSurfaceProblemStopButton.Location = new System.Drawing.Point(0, 0);
			this.phaseSurfaceProblemStopButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.phaseSurfaceProblemStopButton.Name = "phaseSurfaceProblemStopButton";
			this.phaseSurfaceProblemStopButton.Size = new System.Drawing.Size(151, 44);
			this.phaseSurfaceProblemStopButton.TabIndex = 8;
			this.phaseSurfaceProblemStopButton.Text = "Пауза";
			this.phaseSurfaceProblemStopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.phaseSurfaceProblemStopButton.UseVisualStyleBackColor = false;
			this.phaseSurfaceProblemStopButton.Visible = false;
			this.phaseSurfaceProblemStopButton.Click += new System.EventHandler(this.phaseSurfaceProblemStopButton_Click);
			// 
			// fieldVectorGridProblemSettingsPanel
			// 
			this.fieldVectorGridProblemSettingsPanel.AllowDrop = true;
			this.fieldVectorGridProblemSettingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemWaveLengthLabel);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemChangeCircularGridRadiusLabel);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemMousePicture);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemFastForwardButton);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemTimeLabel);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemTimeTrackBar);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldOscillationsPanel);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.displayModePanel);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemResetButton);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemStartButton);
			this.fieldVectorGridProblemSettingsPanel.Controls.Add(this.fieldVectorGridProblemStopButton);
			this.fieldVectorGridProblemSettingsPanel.Location = new System.Drawing.Point(0, 1057);
			this.fieldVectorGridProblemSettingsPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.fieldVectorGridProblemSettingsPanel.Name = "fieldVectorGridProblemSettingsPanel";
			this.fieldVectorGridProblemSettingsPanel.Size = new System.Drawing.Size(327, 460);
			this.fieldVectorGridProblemSettingsPanel.TabIndex = 2;
			// 
			// fieldVectorGridProblemWaveLengthLabel
			// 
			this.fieldVectorGridProblemWaveLengthLabel.AutoSize = true;
			this.fieldVectorGridProblemWaveLengthLabel.Location = new System.Drawing.Point(0, 375);
			this.fieldVectorGridProblemWaveLengthLabel.Margin = new System.Windows.Forms.Padding(0);
			this.fieldVectorGridProblemWaveLengthLabel.Name = "fieldVectorGridProblemWaveLengthLabel";
			this.fieldVectorGridProblemWaveLengthLabel.Size = new System.Drawing.Size(227, 75);
			this.fieldVectorGridProblemWaveLengthLabel.TabIndex = 38;
			this.fieldVectorGridProblemWaveLengthLabel.Text = "Клик левой кнопкой\r\nмыши перенесет начало\r\nотсчета длины волны";
			// 
			// fieldVectorGridProblemChangeCircularGridRadiusLabel
			// 
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.AutoSize = true;
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.Location = new System.Drawing.Point(0, 376);
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.Margin = new System.Windows.Forms.Padding(0);
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.Name = "fieldVectorGridProblemChangeCircularGridRadiusLabel";
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.Size = new System.Drawing.Size(238, 75);
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.TabIndex = 37;
			this.fieldVectorGridProblemChangeCircularGridRadiusLabel.Text = "Клик левой кнопкой\r\nмыши изменит радиус\r\nповерхности наблюдения";
			// 
			// fieldVectorGridProblemMousePicture
			// 
			this.fieldVectorGridProblemMousePicture.Image = global::EMOscillator.Properties.Resources.Mouse;
			this.fieldVectorGridProblemMousePicture.Location = new System.Drawing.Point(232, 376);
			this.fieldVectorGridProblemMousePicture.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.fieldVectorGridProblemMousePicture.Name = "fieldVectorGridProblemMousePicture";
			this.fieldVectorGridProblemMousePicture.Size = new System.Drawing.Size(80, 74);
			this.fieldVectorGridProblemMousePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.fieldVectorGridProblemMousePicture.TabIndex = 36;
			this.fieldVectorGridProblemMousePicture.TabStop = false;
			// 
			// fieldVectorGridProblemFastForwardButton
			// 
			this.fieldVectorGridProblemFastForwardButton.BackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemFastForwardButton.FlatAppearance.BorderSize = 0;
			this.fieldVectorGridProblemFastForwardButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemFastForwardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.fieldVectorGridProblemFastForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fieldVectorGridProblemFastForwardButton.Image = global::EMOscillator.Properties.Resources.FastForward;
			this.fieldVectorGridProblemFastForwardButton.Location = new System.Drawing.Point(279, 321);
			this.fieldVectorGridProblemFastForwardButton.Margin = new System.Windows.Forms.Padding(0, 0, 14, 25);
			this.fieldVectorGridProblemFastForwardButton.Name = "fieldVectorGridProblemFastForwardButton";
			this.fieldVectorGridProblemFastForwardButton.Size = new System.Drawing.Size(33, 30);
			this.fieldVectorGridProblemFastForwardButton.TabIndex = 34;
			this.fieldVectorGridProblemFastForwardButton.UseVisualStyleBackColor = false;
			this.fieldVectorGridProblemFastForwardButton.Click += new System.EventHandler(this.fieldVectorGridProblemFastForwardButton_Click);
			// 
			// fieldVectorGridProblemTimeLabel
			// 
			this.fieldVectorGridProblemTimeLabel.AutoSize = true;
			this.fieldVectorGridProblemTimeLabel.ForeColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemTimeLabel.Location = new System.Drawing.Point(0, 321);
			this.fieldVectorGridProblemTimeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 7, 12);
			this.fieldVectorGridProblemTimeLabel.Name = "fieldVectorGridProblemTimeLabel";
			this.fieldVectorGridProblemTimeLabel.Size = new System.Drawing.Size(67, 25);
			this.fieldVectorGridProblemTimeLabel.TabIndex = 33;
			this.fieldVectorGridProblemTimeLabel.Text = "Время";
			// 
			// fieldVectorGridProblemTimeTrackBar
			// 
			this.fieldVectorGridProblemTimeTrackBar.Location = new System.Drawing.Point(74, 325);
			this.fieldVectorGridProblemTimeTrackBar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 30);
			this.fieldVectorGridProblemTimeTrackBar.MaxValue = 20D;
			this.fieldVectorGridProblemTimeTrackBar.Name = "fieldVectorGridProblemTimeTrackBar";
			this.fieldVectorGridProblemTimeTrackBar.Size = new System.Drawing.Size(200, 21);
			this.fieldVectorGridProblemTimeTrackBar.SliderHoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemTimeTrackBar.TabIndex = 32;
			this.fieldVectorGridProblemTimeTrackBar.Value = 0D;
			this.fieldVectorGridProblemTimeTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.fieldVectorGridProblemTrackBar_Scroll);
			// 
			// fieldOscillationsPanel
			// 
			this.fieldOscillationsPanel.AutoSize = true;
			this.fieldOscillationsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.fieldOscillationsPanel.Controls.Add(this.fieldVectorGridProblemGridFullCheckBox);
			this.fieldOscillationsPanel.Controls.Add(this.fieldVectorGridProblemGridCircularCheckBox);
			this.fieldOscillationsPanel.Controls.Add(this.fieldVectorGridProblemGridLinearCheckBox);
			this.fieldOscillationsPanel.Controls.Add(this.fieldVectorGridProblemShowWaveLengthCheckBox);
			this.fieldOscillationsPanel.Controls.Add(this.fieldVectorGridProblemGridLabel);
			this.fieldOscillationsPanel.Location = new System.Drawing.Point(0, 168);
			this.fieldOscillationsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.fieldOscillationsPanel.Name = "fieldOscillationsPanel";
			this.fieldOscillationsPanel.Size = new System.Drawing.Size(281, 153);
			this.fieldOscillationsPanel.TabIndex = 31;
			// 
			// fieldVectorGridProblemGridFullCheckBox
			// 
			this.fieldVectorGridProblemGridFullCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.fieldVectorGridProblemGridFullCheckBox.AutoSize = true;
			this.fieldVectorGridProblemGridFullCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemGridFullCheckBox.Location = new System.Drawing.Point(35, 25);
			this.fieldVectorGridProblemGridFullCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.fieldVectorGridProblemGridFullCheckBox.Name = "fieldVectorGridProblemGridFullCheckBox";
			this.fieldVectorGridProblemGridFullCheckBox.Size = new System.Drawing.Size(164, 29);
			this.fieldVectorGridProblemGridFullCheckBox.TabIndex = 35;
			this.fieldVectorGridProblemGridFullCheckBox.Text = "в пространстве";
			this.fieldVectorGridProblemGridFullCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemGridFullCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemGrid_CheckChanged);
			// 
			// fieldVectorGridProblemGridCircularCheckBox
			// 
			this.fieldVectorGridProblemGridCircularCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.fieldVectorGridProblemGridCircularCheckBox.AutoSize = true;
			this.fieldVectorGridProblemGridCircularCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemGridCircularCheckBox.Location = new System.Drawing.Point(35, 83);
			this.fieldVectorGridProblemGridCircularCheckBox.Margin = new System.Windows.Forms.Padding(0);
			this.fieldVectorGridProblemGridCircularCheckBox.Name = "fieldVectorGridProblemGridCircularCheckBox";
			this.fieldVectorGridProblemGridCircularCheckBox.Size = new System.Drawing.Size(246, 29);
			this.fieldVectorGridProblemGridCircularCheckBox.TabIndex = 34;
			this.fieldVectorGridProblemGridCircularCheckBox.Text = "на заданном расстоянии";
			this.fieldVectorGridProblemGridCircularCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemGridCircularCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemGrid_CheckChanged);
			// 
			// fieldVectorGridProblemGridLinearCheckBox
			// 
			this.fieldVectorGridProblemGridLinearCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.fieldVectorGridProblemGridLinearCheckBox.AutoSize = true;
			this.fieldVectorGridProblemGridLinearCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemGridLinearCheckBox.Location = new System.Drawing.Point(35, 112);
			this.fieldVectorGridProblemGridLinearCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.fieldVectorGridProblemGridLinearCheckBox.Name = "fieldVectorGridProblemGridLinearCheckBox";
			this.fieldVectorGridProblemGridLinearCheckBox.Size = new System.Drawing.Size(126, 29);
			this.fieldVectorGridProblemGridLinearCheckBox.TabIndex = 33;
			this.fieldVectorGridProblemGridLinearCheckBox.Text = "на радиусе";
			this.fieldVectorGridProblemGridLinearCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemGridLinearCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemGrid_CheckChanged);
			// 
			// fieldVectorGridProblemShowWaveLengthCheckBox
			// 
			this.fieldVectorGridProblemShowWaveLengthCheckBox.AutoSize = true;
			this.fieldVectorGridProblemShowWaveLengthCheckBox.Location = new System.Drawing.Point(56, 54);
			this.fieldVectorGridProblemShowWaveLengthCheckBox.Margin = new System.Windows.Forms.Padding(0);
			this.fieldVectorGridProblemShowWaveLengthCheckBox.Name = "fieldVectorGridProblemShowWaveLengthCheckBox";
			this.fieldVectorGridProblemShowWaveLengthCheckBox.Size = new System.Drawing.Size(143, 29);
			this.fieldVectorGridProblemShowWaveLengthCheckBox.TabIndex = 35;
			this.fieldVectorGridProblemShowWaveLengthCheckBox.Text = "интервал λ/2";
			this.fieldVectorGridProblemShowWaveLengthCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemShowWaveLengthCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemShowWaveLengthCheckBox_CheckedChanged);
			// 
			// fieldVectorGridProblemGridLabel
			// 
			this.fieldVectorGridProblemGridLabel.AutoSize = true;
			this.fieldVectorGridProblemGridLabel.ForeColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemGridLabel.Location = new System.Drawing.Point(0, 0);
			this.fieldVectorGridProblemGridLabel.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
			this.fieldVectorGridProblemGridLabel.Name = "fieldVectorGridProblemGridLabel";
			this.fieldVectorGridProblemGridLabel.Size = new System.Drawing.Size(167, 25);
			this.fieldVectorGridProblemGridLabel.TabIndex = 30;
			this.fieldVectorGridProblemGridLabel.Text = "Осцилляции поля";
			// 
			// displayModePanel
			// 
			this.displayModePanel.AutoSize = true;
			this.displayModePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.displayModePanel.Controls.Add(this.fieldVectorGridProblemDisplayMagneticCheckBox);
			this.displayModePanel.Controls.Add(this.fieldVectorGridProblemDisplayLabel);
			this.displayModePanel.Controls.Add(this.fieldVectorGridProblemDisplayElectricCheckBox);
			this.displayModePanel.Location = new System.Drawing.Point(0, 69);
			this.displayModePanel.Margin = new System.Windows.Forms.Padding(0);
			this.displayModePanel.Name = "displayModePanel";
			this.displayModePanel.Size = new System.Drawing.Size(261, 99);
			this.displayModePanel.TabIndex = 30;
			// 
			// fieldVectorGridProblemDisplayMagneticCheckBox
			// 
			this.fieldVectorGridProblemDisplayMagneticCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.fieldVectorGridProblemDisplayMagneticCheckBox.AutoSize = true;
			this.fieldVectorGridProblemDisplayMagneticCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemDisplayMagneticCheckBox.Location = new System.Drawing.Point(35, 58);
			this.fieldVectorGridProblemDisplayMagneticCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.fieldVectorGridProblemDisplayMagneticCheckBox.Name = "fieldVectorGridProblemDisplayMagneticCheckBox";
			this.fieldVectorGridProblemDisplayMagneticCheckBox.Size = new System.Drawing.Size(177, 29);
			this.fieldVectorGridProblemDisplayMagneticCheckBox.TabIndex = 31;
			this.fieldVectorGridProblemDisplayMagneticCheckBox.Text = "магнитного поля";
			this.fieldVectorGridProblemDisplayMagneticCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemDisplayMagneticCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemDisplay_CheckChanged);
			// 
			// fieldVectorGridProblemDisplayLabel
			// 
			this.fieldVectorGridProblemDisplayLabel.AutoSize = true;
			this.fieldVectorGridProblemDisplayLabel.ForeColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemDisplayLabel.Location = new System.Drawing.Point(0, 0);
			this.fieldVectorGridProblemDisplayLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.fieldVectorGridProblemDisplayLabel.Name = "fieldVectorGridProblemDisplayLabel";
			this.fieldVectorGridProblemDisplayLabel.Size = new System.Drawing.Size(261, 25);
			this.fieldVectorGridProblemDisplayLabel.TabIndex = 30;
			this.fieldVectorGridProblemDisplayLabel.Text = "Отображать напряженность";
			// 
			// fieldVectorGridProblemDisplayElectricCheckBox
			// 
			this.fieldVectorGridProblemDisplayElectricCheckBox.ActiveColor = System.Drawing.Color.Crimson;
			this.fieldVectorGridProblemDisplayElectricCheckBox.AutoSize = true;
			this.fieldVectorGridProblemDisplayElectricCheckBox.HoverColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemDisplayElectricCheckBox.Location = new System.Drawing.Point(35, 29);
			this.fieldVectorGridProblemDisplayElectricCheckBox.Margin = new System.Windows.Forms.Padding(0);
			this.fieldVectorGridProblemDisplayElectricCheckBox.Name = "fieldVectorGridProblemDisplayElectricCheckBox";
			this.fieldVectorGridProblemDisplayElectricCheckBox.Size = new System.Drawing.Size(213, 29);
			this.fieldVectorGridProblemDisplayElectricCheckBox.TabIndex = 29;
			this.fieldVectorGridProblemDisplayElectricCheckBox.Text = "электрического поля";
			this.fieldVectorGridProblemDisplayElectricCheckBox.UseVisualStyleBackColor = true;
			this.fieldVectorGridProblemDisplayElectricCheckBox.CheckedChanged += new System.EventHandler(this.fieldVectorGridProblemDisplay_CheckChanged);
			// 
			// fieldVectorGridProblemResetButton
			// 
			this.fieldVectorGridProblemResetButton.BackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemResetButton.FlatAppearance.BorderSize = 0;
			this.fieldVectorGridProblemResetButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemResetButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.fieldVectorGridProblemResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fieldVectorGridProblemResetButton.ForeColor = System.Drawing.Color.White;
			this.fieldVectorGridProblemResetButton.Image = global::EMOscillator.Properties.Resources.Reset;
			this.fieldVectorGridProblemResetButton.Location = new System.Drawing.Point(165, 0);
			this.fieldVectorGridProblemResetButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 25);
			this.fieldVectorGridProblemResetButton.Name = "fieldVectorGridProblemResetButton";
			this.fieldVectorGridProblemResetButton.Size = new System.Drawing.Size(124, 44);
			this.fieldVectorGridProblemResetButton.TabIndex = 9;
			this.fieldVectorGridProblemResetButton.Text = "Сброс";
			this.fieldVectorGridProblemResetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.fieldVectorGridProblemResetButton.UseVisualStyleBackColor = false;
			this.fieldVectorGridProblemResetButton.Click += new System.EventHandler(this.fieldVectorGridProblemResetButton_Click);
			// 
			// fieldVectorGridProblemStartButton
			// 
			this.fieldVectorGridProblemStartButton.BackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemStartButton.FlatAppearance.BorderSize = 0;
			this.fieldVectorGridProblemStartButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemStartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.fieldVectorGridProblemStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fieldVectorGridProblemStartButton.ForeColor = System.Drawing.Color.White;
			this.fieldVectorGridProblemStartButton.Image = global::EMOscillator.Properties.Resources.Play;
			this.fieldVectorGridProblemStartButton.Location = new System.Drawing.Point(0, 0);
			this.fieldVectorGridProblemStartButton.Margin = new System.Windows.Forms.Padding(0, 0, 14, 25);
			this.fieldVectorGridProblemStartButton.Name = "fieldVectorGridProblemStartButton";
			this.fieldVectorGridProblemStartButton.Size = new System.Drawing.Size(151, 44);
			this.fieldVectorGridProblemStartButton.TabIndex = 0;
			this.fieldVectorGridProblemStartButton.Text = "Запустить";
			this.fieldVectorGridProblemStartButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.fieldVectorGridProblemStartButton.UseVisualStyleBackColor = false;
			this.fieldVectorGridProblemStartButton.Click += new System.EventHandler(this.fieldVectorGridProblemStartButton_Click);
			// 
			// fieldVectorGridProblemStopButton
			// 
			this.fieldVectorGridProblemStopButton.BackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemStopButton.FlatAppearance.BorderSize = 0;
			this.fieldVectorGridProblemStopButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.fieldVectorGridProblemStopButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.fieldVectorGridProblemStopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fieldVectorGridProblemStopButton.ForeColor = System.Drawing.Color.White;
			this.fieldVectorGridProblemStopButton.Image = global::EMOscillator.Properties.Resources.Pause;
			this.fieldVectorGridProblemStopButton.Location = new System.Drawing.Point(0, 0);
			this.fieldVectorGridProblemStopButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 25);
			this.fieldVectorGridProblemStopButton.Name = "fieldVectorGridProblemStopButton";
			this.fieldVectorGridProblemStopButton.Size = new System.Drawing.Size(151, 44);
			this.fieldVectorGridProblemStopButton.TabIndex = 8;
			this.fieldVectorGridProblemStopButton.Text = "Пауза";
			this.fieldVectorGridProblemStopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.fieldVectorGridProblemStopButton.UseVisualStyleBackColor = false;
			this.fieldVectorGridProblemStopButton.Visible = false;
			this.fieldVectorGridProblemStopButton.Click += new System.EventHandler(this.fieldVectorGridProblemStopButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.presentationAndLegendPanel);
			this.Controls.Add(this.presentationCaptionLabel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.pointChargeProblemLink);
			this.Controls.Add(this.phaseSurfaceProblemLink);
			this.Controls.Add(this.fieldVectorGridProblemLink);
			this.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.Name = "MainForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
			this.presentationAndLegendPanel.ResumeLayout(false);
			this.legendPanel.ResumeLayout(false);
			this.legendPanel.PerformLayout();
			this.invisibleElectricLegendPanel.ResumeLayout(false);
			this.invisibleElectricLegendPanel.PerformLayout();
			this.electricLegendPanel.ResumeLayout(false);
			this.electricLegendPanel.PerformLayout();
			this.invisibleMagneticLegendPanel.ResumeLayout(false);
			this.invisibleMagneticLegendPanel.PerformLayout();
			this.magneticLegendPanel.ResumeLayout(false);
			this.magneticLegendPanel.PerformLayout();
			this.invisibleElectricDerivativeLegendPanel.ResumeLayout(false);
			this.invisibleElectricDerivativeLegendPanel.PerformLayout();
			this.electricDerivativeLegendPanel.ResumeLayout(false);
			this.electricDerivativeLegendPanel.PerformLayout();
			this.pointChargeInvisibleElectricLegendPanel.ResumeLayout(false);
			this.pointChargeInvisibleElectricLegendPanel.PerformLayout();
			this.pointChargeElectricLegendPanel.ResumeLayout(false);
			this.pointChargeElectricLegendPanel.PerformLayout();
			this.poyntingVectorLegendPanel.ResumeLayout(false);
			this.poyntingVectorLegendPanel.PerformLayout();
			this.presentationAndSettingsPanel.ResumeLayout(false);
			this.presentationPanel.ResumeLayout(false);
			this.presentationPanel.PerformLayout();
			this.settingsPanel.ResumeLayout(false);
			this.pointChargeProblemSettingsPanel.ResumeLayout(false);
			this.pointChargeProblemSettingsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pointChargeProblemMousePicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pointChargeProblemFormulaImage)).EndInit();
			this.phaseSurfaceProblemSettingsPanel.ResumeLayout(false);
			this.phaseSurfaceProblemSettingsPanel.PerformLayout();
			this.fieldVectorGridProblemSettingsPanel.ResumeLayout(false);
			this.fieldVectorGridProblemSettingsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fieldVectorGridProblemMousePicture)).EndInit();
			this.fieldOscillationsPanel.ResumeLayout(false);
			this.fieldOscillationsPanel.PerformLayout();
			this.displayModePanel.ResumeLayout(false);
			this.displayModePanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.LinkLabel pointChargeProblemLink;
		private System.Windows.Forms.LinkLabel phaseSurfaceProblemLink;
		private System.Windows.Forms.LinkLabel fieldVectorGridProblemLink;
		private System.Windows.Forms.Label presentationCaptionLabel;
		private System.Windows.Forms.TableLayoutPanel presentationAndLegendPanel;
		private System.Windows.Forms.FlowLayoutPanel legendPanel;
		private System.Windows.Forms.Panel invisibleElectricLegendPanel;
		private System.Windows.Forms.Label invisibleElectricLegendIconLabel;
		private System.Windows.Forms.Label invisibleElectricLegendLabel;
		private System.Windows.Forms.Panel electricLegendPanel;
		private System.Windows.Forms.Label electricLegendIconLabel;
		private System.Windows.Forms.Label electricLegendLabel;
		private System.Windows.Forms.Panel invisibleMagneticLegendPanel;
		private System.Windows.Forms.Label invisibleMagneticLegendIconLabel;
		private System.Windows.Forms.Label invisibleMagneticLegendLabel;
		private System.Windows.Forms.Panel magneticLegendPanel;
		private System.Windows.Forms.Label magneticLegendIconLabel;
		private System.Windows.Forms.Label magneticLegendLabel;
		private System.Windows.Forms.Panel invisibleElectricDerivativeLegendPanel;
		private System.Windows.Forms.Label invisibleElectricDerivativeLegendIconLabel;
		private System.Windows.Forms.Label invisibleElectricDerivativeLegendLabel;
		private System.Windows.Forms.Panel electricDerivativeLegendPanel;
		private System.Windows.Forms.Label electricDerivativeLegendIconLabel;
		private System.Windows.Forms.Label electricDerivativeLegendLabel;
		private System.Windows.Forms.Panel pointChargeInvisibleElectricLegendPanel;
		private System.Windows.Forms.Label pointChargeInvisibleElectricLegendIconLabel;
		private System.Windows.Forms.Label pointChargeInvisibleElectricLegendLabel;
		private System.Windows.Forms.Panel pointChargeElectricLegendPanel;
		private System.Windows.Forms.Label pointChargeElectricLegendIconLabel;
		private System.Windows.Forms.Label pointChargeElectricLegendLabel;
		private System.Windows.Forms.Panel poyntingVectorLegendPanel;
		private System.Windows.Forms.Label poyntingVectorLegendIconLabel;
		private System.Windows.Forms.Label poyntingVectorLegendLabel;
		private System.Windows.Forms.Panel presentationAndSettingsPanel;
		private DoubleBufferedPanel presentationPanel;
		private ClickThroughLabel presentationBottomSubtitleLabel;
		private System.Windows.Forms.FlowLayoutPanel settingsPanel;
		private System.Windows.Forms.Panel pointChargeProblemSettingsPanel;
		private System.Windows.Forms.Label pointChargeProblemMouseHintLabel;
		private System.Windows.Forms.PictureBox pointChargeProblemMousePicture;
		private PlaneIndicator pointChargeProblemProjectionSwitch;
		private System.Windows.Forms.Label pointChargeProblemFormulaLabel;
		private System.Windows.Forms.PictureBox pointChargeProblemFormulaImage;
		private System.Windows.Forms.Button pointChargeProblemStartButton;
		private System.Windows.Forms.Button pointChargeProblemStopButton;
		private System.Windows.Forms.Panel phaseSurfaceProblemSettingsPanel;
		private PlaneIndicator phaseSurfaceProblemProjectionSwitch;
		private RO8RadioButton phaseSurfaceProblemDisplayMagneticColorCodedCheckBox;
		private System.Windows.Forms.Label fieldDistributionLabel;
		private RO8RadioButton phaseSurfaceProblemDisplayElectricColorCodedCheckBox;
		private RO8RadioButton phaseSurfaceProblemDisplayVectorsCheckBox;
		private System.Windows.Forms.Label phaseSurfaceProblemTimeLabel;
		private RO8TrackBar phaseSurfaceProblemTimeTrackBar;
		private System.Windows.Forms.Button phaseSurfaceProblemResetButton;
		private System.Windows.Forms.Button phaseSurfaceProblemStartButton;
		private System.Windows.Forms.Button phaseSurfaceProblemStopButton;
		private System.Windows.Forms.Panel fieldVectorGridProblemSettingsPanel;
		private System.Windows.Forms.Label fieldVectorGridProblemWaveLengthLabel;
		private System.Windows.Forms.Label fieldVectorGridProblemChangeCircularGridRadiusLabel;
		private System.Windows.Forms.PictureBox fieldVectorGridProblemMousePicture;
		private System.Windows.Forms.Button fieldVectorGridProblemFastForwardButton;
		private System.Windows.Forms.Label fieldVectorGridProblemTimeLabel;
		private RO8TrackBar fieldVectorGridProblemTimeTrackBar;
		private System.Windows.Forms.Panel fieldOscillationsPanel;
		private RO8RadioButton fieldVectorGridProblemGridFullCheckBox;
		private RO8RadioButton fieldVectorGridProblemGridCircularCheckBox;
		private RO8RadioButton fieldVectorGridProblemGridLinearCheckBox;
		private System.Windows.Forms.CheckBox fieldVectorGridProblemShowWaveLengthCheckBox;
		private System.Windows.Forms.Label fieldVectorGridProblemGridLabel;
		private System.Windows.Forms.Panel displayModePanel;
		private RO8RadioButton fieldVectorGridProblemDisplayMagneticCheckBox;
		private System.Windows.Forms.Label fieldVectorGridProblemDisplayLabel;
		private RO8RadioButton fieldVectorGridProblemDisplayElectricCheckBox;
		private System.Windows.Forms.Button fieldVectorGridProblemResetButton;
		private System.Windows.Forms.Button fieldVectorGridProblemStartButton;
		private System.Windows.Forms.Button fieldVectorGridProblemStopButton;
		private ClickThroughLabel presentationTopSubtitleLabel;
		private RO8RadioButton phaseSurfaceProblemDisplayIntensityCheckBox;
		#endregion
	}
}
