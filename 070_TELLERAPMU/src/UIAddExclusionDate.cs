/*
 * Builds a dialog of combo boxes and a year field for one exclusion date, and preloads it from an
 * existing exclusion when one is given. The lists are filled from the tariff manager's day
 * selections, the group's season count and enum values. The choices are then exposed through
 * read-only properties for the caller to read. Day, Season and the day definition are combo
 * indexes or wrapped values, so index 0, the blank entry, stands for "not chosen".
 */
using System;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Edits the exclusion on one date of the tariff calendar: either a day definition for the
	/// date, or a season and weekday to switch to; how often it repeats, the year of a one-off
	/// date and the weekday matching rule. Choosing nothing removes the exclusion.
	/// </summary>
	internal class UIAddExclusionDate : UIForm
	{
		private System.ComponentModel.IContainer components;
		private Label lblDate;
		private Label lblDayDefinition;
		private ComboBox cbDayDefinition;
		private Label lblSeason;
		private ComboBox cbSeason;
		private Label lblDay;
		private ComboBox cbDay;
		private Label lblRepeat;
		private ComboBox cbRepeat;
		private Label lblYear;
		private NumericUpDown nudYear;
		private Label lblMatchingDay;
		private ComboBox cbMatchingDay;
		private ECFormFooter ftrExclusionDate;

		public UIAddExclusionDate(ECGroupTariffBase pGroup, IEExclusionDate pItem, DateTime pDate, bool pIs4YearRepeatAvailable)
		{
			InitializeComponent();
			lblDate.Text = pDate.ToLongDateString();

			// An empty first entry makes index 0 mean no day definition; DayDefinition then reads
			// null because a string is not a selection.
			cbDayDefinition.Items.Add(string.Empty);
			foreach (IESelection<IEDayDefinition> lSelection in EGTariff.Manager.DaySelections)
				cbDayDefinition.Items.Add(lSelection);

			// Index i of the list is season i, and Season returns the index directly, 0 meaning
			// none: a group with three seasons gives indices 0 to 3.
			cbSeason.Items.Add(string.Empty);
			for (int i = 1; i <= pGroup.SeasonDefinitions.Count; i++)
				cbSeason.Items.Add(string.Format(ELTariff.SeasonXLabel, i));

			// Index 0 is blank and index n is the nth value of ENDaysOfWeek in Enum.GetValues
			// order, which is the number Day returns.
			cbDay.Items.Add(string.Empty);
			foreach (ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
				cbDay.Items.Add(lDay);

			foreach (ENActionDateRepeatInterval lInterval in new[] { ENActionDateRepeatInterval.EveryYear, ENActionDateRepeatInterval.EveryFourYears, ENActionDateRepeatInterval.Absolute })
				if (lInterval != ENActionDateRepeatInterval.EveryFourYears || pIs4YearRepeatAvailable)
					cbRepeat.Items.Add(lInterval);

			foreach (ENMatchingDayNumber lMatch in Enum.GetValues(typeof(ENMatchingDayNumber)))
				cbMatchingDay.Items.Add(lMatch);

			// NumericUpDown throws when Value leaves Minimum..Maximum (1968 to 2099), so the year
			// is clamped: a date in 2150 shows 2099.
			nudYear.Value = Math.Max(nudYear.Minimum, Math.Min(nudYear.Maximum, pDate.Year));
			cbRepeat.SelectedItem = ENActionDateRepeatInterval.EveryYear;
			cbMatchingDay.SelectedItem = ENMatchingDayNumber.ExactDay;
			cbDayDefinition.SelectedIndex = 0;
			cbSeason.SelectedIndex = 0;
			cbDay.SelectedIndex = 0;

			if (pItem != null)
			{
				cbRepeat.SelectedItem = pItem.Date.RepeatInterval;
				cbMatchingDay.SelectedItem = pItem.Date.MatchingDayNumber;
				// A stored year of 0 keeps the shown date's year.
				if (pItem.Date.Year > 0)
					nudYear.Value = Math.Max(nudYear.Minimum, Math.Min(nudYear.Maximum, pItem.Date.Year));
				if (pItem.DayDefinition != null)
					cbDayDefinition.SelectedItem = cbDayDefinition.Items.OfType<IESelection<IEDayDefinition>>().FirstOrDefault(pSel => pSel.Value == pItem.DayDefinition);
				else if (pItem.Season > 0 && pItem.Season < cbSeason.Items.Count)
				{
					// The range check above leaves a season the group does not have blank. A
					// stored day of 0 selects index 1, and 7 or more selects the blank entry.
					cbSeason.SelectedIndex = pItem.Season;
					cbDay.SelectedIndex = pItem.DayItem.Value >= 7 ? 0 : pItem.DayItem.Value + 1;
				}
			}
		}

		public IEDayDefinition DayDefinition
		{
			get
			{
				IESelection<IEDayDefinition> lSelection = cbDayDefinition.SelectedItem as IESelection<IEDayDefinition>;
				return lSelection == null ? null : lSelection.Value;
			}
		}

		public byte Season
		{
			// SelectedIndex is -1 when nothing is selected, so Math.Max turns that into 0, the
			// same as the blank entry.
			get { return (byte)Math.Max(0, cbSeason.SelectedIndex); }
		}

		public byte Day
		{
			get { return (byte)Math.Max(0, cbDay.SelectedIndex); }
		}

		public ENActionDateRepeatInterval RepeatInterval
		{
			// Falls back to EveryYear when nothing is selected; MatchingDayNumber likewise falls
			// back to ExactDay.
			get { return cbRepeat.SelectedItem == null ? ENActionDateRepeatInterval.EveryYear : (ENActionDateRepeatInterval)cbRepeat.SelectedItem; }
		}

		public ushort Year
		{
			get { return (ushort)nudYear.Value; }
		}

		public ENMatchingDayNumber MatchingDayNumber
		{
			get { return cbMatchingDay.SelectedItem == null ? ENMatchingDayNumber.ExactDay : (ENMatchingDayNumber)cbMatchingDay.SelectedItem; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static Label NewLabel(string pText, int pTop)
		{
			// Labels sit at x 12, three pixels below the top of the control on their row; the
			// combos start at x 130.
			return new Label { AutoSize = true, Location = new System.Drawing.Point(12, pTop + 3), Text = pText };
		}

		private static ComboBox NewCombo(string pName, int pTop)
		{
			return new ComboBox { Name = pName, DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(130, pTop), Size = new System.Drawing.Size(200, 21) };
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblDate = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 12) };
			this.lblDayDefinition = NewLabel(ELTariff.DayTypeText, 40);
			this.cbDayDefinition = NewCombo("cbDayDefinition", 40);
			this.lblSeason = NewLabel(ELTariff.SeasonLabel, 70);
			this.cbSeason = NewCombo("cbSeason", 70);
			this.lblDay = NewLabel(ELTariff.DaysText, 100);
			this.cbDay = NewCombo("cbDay", 100);
			this.lblRepeat = NewLabel(ELTariff.RepeatLabel, 130);
			this.cbRepeat = NewCombo("cbRepeat", 130);
			this.lblYear = NewLabel(ELTariff.YearLabel, 160);
			this.nudYear = new NumericUpDown { Name = "nudYear", Minimum = 1968, Maximum = 2099, Location = new System.Drawing.Point(130, 160), Size = new System.Drawing.Size(80, 20) };
			this.lblMatchingDay = NewLabel(ELTariff.MatchingDayLabel, 190);
			this.cbMatchingDay = NewCombo("cbMatchingDay", 190);
			this.ftrExclusionDate = new ECFormFooter(this.components);
			this.SuspendLayout();
			this.ftrExclusionDate.Dock = DockStyle.Bottom;
			this.ftrExclusionDate.HasOK = true;
			this.ftrExclusionDate.OKText = "&OK";
			this.ftrExclusionDate.CancelText = "&Cancel";
			this.ClientSize = new System.Drawing.Size(350, 260);
			this.Controls.AddRange(new Control[] { lblDate, lblDayDefinition, cbDayDefinition, lblSeason, cbSeason, lblDay, cbDay,
				lblRepeat, cbRepeat, lblYear, nudYear, lblMatchingDay, cbMatchingDay, ftrExclusionDate });
			this.Name = "UIAddExclusionDate";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = ELTariff.ExclusionDateTitle;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
