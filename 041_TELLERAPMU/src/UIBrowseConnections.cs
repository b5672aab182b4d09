/*
 * Hooks the stored connections into the generic browser. The constructor sets the captions and
 * behaviour. InitialiseResults and DoSetupFilter each build a fresh connection list on the main
 * database. View, amend, copy and create go to the connection manager, while Delete asks for
 * confirmation and then marks and saves the connection itself.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Browses the stored connections: view, amend, copy, create and delete.
	/// </summary>
	internal class UIBrowseConnections : UIBrowser<IEConnection>, IUBrowseConnections
	{
		public UIBrowseConnections(ENBrowserMode[] pModes)
		{
			HasActiveOnly = true;
			ImmediateFilter = true;
			ItemMultiple = "Connections";
			ItemSingular = "a Connection";
			SecurityItemID = -1;
			ShowFilter = false;
			Modes = pModes;
			Text = "Browse Connections";
		}

		protected override bool Amend(IEConnection pItem)
		{
			return EGConnection.Manager.AmendConnection(EGDatabase.MainDB, pItem);
		}

		protected override bool Copy(IEConnection pItem)
		{
			return EGConnection.Manager.CopyConnection(EGDatabase.MainDB, pItem);
		}

		protected override ECBrowserCreateResult<IEConnection> Create()
		{
			return new ECBrowserCreateResult<IEConnection> { Created = EGConnection.Manager.CreateConnection(EGDatabase.MainDB) };
		}

		protected override bool Delete(IEConnection pItem)
		{
			// Nothing changes and false is returned when the user declines the confirmation.
			if (EGFwk.Confirmed(String.Format(ELConnection.ConfirmConnectionDeletion, pItem.Name)))
			{
				// The connection is flagged deleted rather than removed, and only Save writes that
				// flag to the database.
				pItem.SetDeleted();
				pItem.Save();
				return true;
			}
			return false;
		}

		protected override void DoSetupFilter(IEFilter pFilter)
		{
			EGConnection.Factory.NewConnectionList(EGDatabase.MainDB).SetupFilter(pFilter);
		}

		protected override void InitGridColumns(DataGridViewColumnCollection pColumns)
		{
			base.InitGridColumns(pColumns);
			pColumns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "Connection Name", DataPropertyName = "Name", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			// The Type column binds to ConnectionTypeDescription, so it shows the description text
			// rather than the type value.
			pColumns.Add(new DataGridViewTextBoxColumn { Name = "Type", HeaderText = "Type", DataPropertyName = "ConnectionTypeDescription", Width = 200 });
		}

		protected override IEList<IEConnection> InitialiseResults()
		{
			return EGConnection.Factory.NewConnectionList(EGDatabase.MainDB);
		}

		/// <summary>
		/// Two items count as the same connection when their IDs agree, whatever their other fields
		/// hold.
		/// </summary>
		protected override bool Matches(IEConnection pItem1, IEConnection pItem2)
		{
			return pItem1.ID == pItem2.ID;
		}

		protected override void View(IEConnection pItem)
		{
			EGConnection.Manager.ViewConnection(pItem);
		}
	}
}
