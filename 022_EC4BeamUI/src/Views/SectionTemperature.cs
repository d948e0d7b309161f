/*
 * Shows one member's section at the selected fire time: the section panel draws it, and a label
 * lists five part temperatures for that member and time. ReInit stores the result array and
 * indexes, passes everything to the panel and refreshes the label. The Start and End buttons only
 * switch the panel's active profile and leave the label as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EC4.BaseTypes;
using Global_Classes;
using EC4_Beam_UI.Forms_And_Panels;

namespace EC4_Beam_UI.Views
{
	/// <summary>
	/// Shows the fire temperatures of a section at one time of a fire combination: the
	/// coloured section drawn by GDIPanelSection and the temperatures of its parts.
	/// </summary>
	public class SectionTemperature : System.Windows.Forms.Form
	{
		#region private member variables

		private THF_FIRE_REC[] r_Results;
		private int r_MemberIndex;
		private int r_SelectedTime;

		private GDIPanelSection panelSection;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.RadioButton radioButtonLeft;
		private System.Windows.Forms.RadioButton radioButtonRight;
		private System.Windows.Forms.Label labelTemperatures;

		#endregion

		#region construction

		public SectionTemperature()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The fill panel is added first, so it is docked last and takes the space left between the
		/// top panel and the bottom label.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelSection = new GDIPanelSection();
			this.panelTop = new System.Windows.Forms.Panel();
			this.radioButtonLeft = new System.Windows.Forms.RadioButton();
			this.radioButtonRight = new System.Windows.Forms.RadioButton();
			this.labelTemperatures = new System.Windows.Forms.Label();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButtonLeft
			// 
			this.radioButtonLeft.Checked = true;
			this.radioButtonLeft.Location = new System.Drawing.Point(8, 4);
			this.radioButtonLeft.Size = new System.Drawing.Size(100, 20);
			this.radioButtonLeft.Text = "Start";
			this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
			// 
			// radioButtonRight
			// 
			this.radioButtonRight.Location = new System.Drawing.Point(112, 4);
			this.radioButtonRight.Size = new System.Drawing.Size(100, 20);
			this.radioButtonRight.Text = "End";
			this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.radioButtonLeft);
			this.panelTop.Controls.Add(this.radioButtonRight);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Height = 28;
			// 
			// labelTemperatures
			// 
			this.labelTemperatures.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelTemperatures.Height = 90;
			// 
			// panelSection
			// 
			this.panelSection.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// SectionTemperature
			// 
			this.ClientSize = new System.Drawing.Size(420, 480);
			this.Controls.Add(this.panelSection);
			this.Controls.Add(this.labelTemperatures);
			this.Controls.Add(this.panelTop);
			this.Text = "Section temperatures";
			this.panelTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Passes the section and its fire results to the drawing panel and lists the
		/// temperatures of the left side record of the member at the selected time.
		/// </summary>
		public void ReInit(EC4_Beam.Meshed_Data_Structure.Member member,
			EC4_Beam.Construction_Data_Structure.Section.SectionType sType,
			int index,
			EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion sr,
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination,
			EC4_Beam.Construction_Data_Structure.Construction inConstruction,
			THF_FIRE_REC[] results,
			PLASTIC_FIRE_REC[ , , ] PLF_results,
			int selectedTime,
			double As1Diam,
			double As2Diam)
		{
			r_Results = results;
			r_MemberIndex = index;
			r_SelectedTime = selectedTime;
			if (currentCombination != null)
			{
				this.Text = "Section temperatures - " + currentCombination.Name;
			}
			panelSection.Initialize(member, sType, index, sr, currentCombination, inConstruction, results, PLF_results, selectedTime, As1Diam, As2Diam);
			// Each ReInit starts on the Start profile.
			radioButtonLeft.Checked = true;
			ShowTemperatures();
		}

		private void ShowTemperatures()
		{
			THETA_REC rec = r_Results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime];
			// The format 0.# gives at most one decimal: 512.34 gives 512.3 and 600.0 gives 600.
			labelTemperatures.Text =
				"Top flange: " + rec.theta_ss.ToString("0.#") + " °C\n" +
				"Web: " + rec.theta_a.ToString("0.#") + " °C\n" +
				"Bottom flange: " + rec.theta_si.ToString("0.#") + " °C\n" +
				"Upper reinforcement: " + rec.theta_rs.ToString("0.#") + " °C\n" +
				"Lower reinforcement: " + rec.theta_ri.ToString("0.#") + " °C";
		}

		private void radioButtonLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires when a button is cleared, so only the button that became
			// checked acts.
			if (radioButtonLeft.Checked)
			{
				panelSection.SetActiveProfile(SECTION_PROFILE.START);
			}
		}

		private void radioButtonRight_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonRight.Checked)
			{
				panelSection.SetActiveProfile(SECTION_PROFILE.END);
			}
		}
	}
}
