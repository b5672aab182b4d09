/*
 * Dialog that lists selection entries and reports which connection type the user picked. A caller
 * assigns Selections, which fills the list box with each entry's Display text in order, so a list
 * index points at the matching entry. SelectedType then maps the selected index back to that
 * entry's ResultInt. The footer's OK stays enabled only while an item is selected, and
 * double-clicking presses OK only then. The IUForm members pass straight through to the Form base.
 */
using System;

using System.Windows.Forms;

namespace TELLERA.ConnectionManager
{
	/// <summary>
	/// User interface form that allows the user to select a connection type.
	/// </summary>
	internal partial class UISelectConnectionType : Form, IUSelectConnectionType, TELLERA.Base.IUForm
	{
		private TELLERA.Base.IESelectionList FSelections;

		/// <summary>
		/// Initializes a new instance of the <see cref="UISelectConnectionType"/> class.
		/// </summary>
		public UISelectConnectionType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets the state.
		/// </summary>
		private void SetState()
		{
			ftrSelectConnType.OKEnabled = lbSelections.SelectedItem != null;
		}

		/// <summary>
		/// Gets the type of the selected.
		/// </summary>
		/// <value>The type of the selected.</value>
		public TELLERA.PMU.ENConnectionType SelectedType
		{
			get 
			{
				// With nothing selected the index is -1, so the result stays enum value 0.
				TELLERA.PMU.ENConnectionType AResult = (TELLERA.PMU.ENConnectionType)0;
				// Indexing FSelections by list position works only because the setter filled the
				// list box from FSelections, one item per entry.
				if (lbSelections.SelectedIndex >= 0)
					AResult = (TELLERA.PMU.ENConnectionType)FSelections[lbSelections.SelectedIndex].ResultInt;
				return AResult;
			}
		}


		/// <summary>
		/// Gets or sets the selections.
		/// </summary>
		/// <value>The selections.</value>
		public TELLERA.Base.IESelectionList Selections
		{
			get 
			{ 
				return FSelections; 
			}
			set 
			{
				FSelections = value;
				// Clearing first makes a reassignment replace the old items instead of appending
				// to them.
				lbSelections.Items.Clear();
				foreach (TELLERA.Base.IESelection ASelection in FSelections)
					lbSelections.Items.Add(ASelection.Display);
			}
		}

		private void lbSelections_DoubleClick(object sender, EventArgs e)
		{
			// Checking OKEnabled stops a double-click from confirming when nothing is selected.
			if (ftrSelectConnType.OKEnabled)
				ftrSelectConnType.ClickOK();
		}

		private void UISelectConnectionType_Load(object sender, EventArgs e)
		{
			fmgSelectConnType.Title = ELConnection.SelectConnectionTypeTitle;
			// Runs once at load so OK starts disabled when no item is preselected.
			SetState();
		}

		private void lbSelections_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetState();
		}

		#region IUForm Members

		void TELLERA.Base.IUForm.Close()
		{
			base.Close();
		}

		DialogResult TELLERA.Base.IUForm.ShowDialog()
		{
			return base.ShowDialog();
		}

		DialogResult TELLERA.Base.IUForm.ShowDialog(IWin32Window owner)
		{
			return base.ShowDialog(owner);
		}

		void TELLERA.Base.IUForm.Show()
		{
			base.Show();
		}

		Form TELLERA.Base.IUForm.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				base.MdiParent = value;
			}
		}

		int TELLERA.Base.IUForm.Left
		{
			get
			{
				return base.Left;
			}
			set
			{
				base.Left = value;
			}
		}

		int TELLERA.Base.IUForm.Top
		{
			get
			{
				return base.Top;
			}
			set
			{
				base.Top = value;
			}
		}

		int TELLERA.Base.IUForm.Height
		{
			get
			{
				return base.Height;
			}
			set
			{
				base.Height = value;
			}
		}

		int TELLERA.Base.IUForm.Width
		{
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}

		event EventHandler TELLERA.Base.IUForm.Closed
		{
			add
			{
				base.Closed += value;
			}
			remove
			{
				base.Closed -= value;
			}
		}

		#endregion

	}
}
