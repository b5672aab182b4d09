/*
 * A form that hosts an ECBrowser listing connections, driven entirely by the browser's events. The
 * browser asks for its result list, filter, columns and an ID-based comparison, and the handlers
 * answer through their event arguments. Amend, copy, create and view hide the form while
 * EGConnection.Manager runs its own dialog, then show it again. Delete asks for confirmation,
 * marks the connection deleted and saves it. The explicit IUForm members pass straight through to
 * the Form's own members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.PMU;
using TELLERA.Base;

namespace TELLERA.ConnectionManager
{
	/// <summary>
	/// This form allows users to browse Connections.
	/// </summary>
	internal class UIBrowseConnections : System.Windows.Forms.Form, IUBrowseConnections
	{
		/// <summary>
		/// Owns the form manager and footer, which are constructed with it, so Dispose releases
		/// them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//-------------------------------------------------------------------------
		private ECFormManager fmgBrowseConnections;
		private ECBrowser brsConnections;
		private ECFormFooter ftrBrowseConnections;

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalisation.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.fmgBrowseConnections = new TELLERA.Base.ECFormManager( this.components );
			this.ftrBrowseConnections = new TELLERA.Base.ECFormFooter( this.components );
			this.brsConnections = new TELLERA.Base.ECBrowser();
			this.SuspendLayout();
			// 
			// fmgBrowseConnections
			// 
			this.fmgBrowseConnections.HasSecurityFunctions = false;
			this.fmgBrowseConnections.MainMenu = null;
			this.fmgBrowseConnections.ParentForm = this;
			this.fmgBrowseConnections.Title = "Browse Connections";
			// 
			// ftrBrowseConnections
			// 
			this.ftrBrowseConnections.CancelText = "&Cancel";
			this.ftrBrowseConnections.CloseText = "&Close";
			this.ftrBrowseConnections.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ftrBrowseConnections.HasOK = false;
			this.ftrBrowseConnections.Location = new System.Drawing.Point( 0, 338 );
			this.ftrBrowseConnections.Name = "ftrBrowseConnections";
			this.ftrBrowseConnections.OKEnabled = false;
			this.ftrBrowseConnections.OKText = "&OK";
			this.ftrBrowseConnections.Size = new System.Drawing.Size( 632, 36 );
			this.ftrBrowseConnections.Status = "";
			this.ftrBrowseConnections.TabIndex = 0;
			// 
			// brsConnections
			// 
			this.brsConnections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.brsConnections.FormFooter = this.ftrBrowseConnections;
			this.brsConnections.FormHeader = null;
			this.brsConnections.FormManager = this.fmgBrowseConnections;
			this.brsConnections.HasActiveOnly = true;
			this.brsConnections.HasOK = false;
			this.brsConnections.ImmediateFilter = true;
			this.brsConnections.ItemMultiple = "Connections";
			this.brsConnections.ItemSingular = "a Connection";
			this.brsConnections.Location = new System.Drawing.Point(0, 0);
			this.brsConnections.Modes = new TELLERA.Base.ENBrowserMode[] {
																																 TELLERA.Base.ENBrowserMode.Amend,
																																 TELLERA.Base.ENBrowserMode.Copy,
																																 TELLERA.Base.ENBrowserMode.Create,
																																 TELLERA.Base.ENBrowserMode.Delete,
																																 TELLERA.Base.ENBrowserMode.View};
			this.brsConnections.Name = "brsConnections";
			this.brsConnections.OKEnabled = false;
			this.brsConnections.SecurityItemID = -1;
			this.brsConnections.ShowFilter = false;
			this.brsConnections.Size = new System.Drawing.Size(632, 338);
			this.brsConnections.TabIndex = 1;
			this.brsConnections.OnDelete += new TELLERA.Base.ECBrowser.EHBrowseAction(this.brsConnections_OnDelete);
			this.brsConnections.OnAmend += new TELLERA.Base.ECBrowser.EHBrowseAction(this.brsConnections_OnAmend);
			this.brsConnections.OnCopy += new TELLERA.Base.ECBrowser.EHBrowseAction(this.brsConnections_OnCopy);
			this.brsConnections.OnView += new TELLERA.Base.ECBrowser.EHBrowseView(this.brsConnections_OnView);
			this.brsConnections.OnInitialiseResults += new TELLERA.Base.ECBrowser.EHInitialiseResults(this.brsConnections_OnInitialiseResults);
			this.brsConnections.OnSetupFilter += new TELLERA.Base.ECBrowser.EHFilterSetup(this.brsConnections_OnSetupFilter);
			this.brsConnections.OnCompare += new TELLERA.Base.ECBrowser.EHBrowserCompare(this.brsConnections_OnCompare);
			this.brsConnections.OnCreate += new TELLERA.Base.ECBrowser.EHBrowseCreate(this.brsConnections_OnCreate);
			this.brsConnections.OnSetupColumns += new TELLERA.Base.ECBrowser.EHColumnSetup(this.brsConnections_OnSetupColumns);
			// 
			// UIBrowseConnections
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 374);
			this.Controls.Add(this.brsConnections);
			this.Controls.Add(this.ftrBrowseConnections);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UIBrowseConnections";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Microsoft® Visual Studio® 2005 - Browse Connections";
			this.ResumeLayout( false );
		}
		#endregion
		//-------------------------------------------------------------------------
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public UIBrowseConnections(): this(
			new ENBrowserMode[] { ENBrowserMode.Copy, ENBrowserMode.View, ENBrowserMode.Amend, ENBrowserMode.Delete, ENBrowserMode.Create }
			)
		{
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Creates a new instance with the specified role modes.
		/// </summary>
		/// <param name="pModes">The role modes</param>
		public UIBrowseConnections( ENBrowserMode[] pModes )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must run after InitializeComponent, which creates brsConnections and gives it
			// its designer modes; this line then replaces those modes. The parameterless
			// constructor passes all five modes.
			this.brsConnections.Modes = pModes;
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Returns the selected item in the browser list, null if none.
		/// </summary>
		public IEConnection SelectedItem
		{
			// The as-cast gives null both when nothing is selected and when the selection is not
			// an IEConnection.
			get{ return this.brsConnections.SelectedItem as IEConnection; }
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Called when the amend button on the browser is clicked.
		/// </summary>
		private void brsConnections_OnAmend( object Sender, ECBrowseActionEventArgs e )
		{
			// The finally block shows the form again even if the manager throws. e.Updated carries
			// the manager's result back to the browser.
			ECLib.HideWithWait( this );
			try
			{
				e.Updated = EGConnection.Manager.AmendConnection( e.SelectedItem as IEConnection );
			}
			finally
			{
				this.Show();
			}
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Called to find out if the two objects match.
		/// </summary>
		private void brsConnections_OnCompare( object Sender, ECBrowserCompareEventArgs e )
		{
			// Two entries count as the same connection when their IDs are equal, whatever their
			// other fields hold.
			e.Match =
				( e.Object1 as IEConnection ).ID ==
				( e.Object2 as IEConnection ).ID
				;
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Called when the copy button on the browser is clicked.
		/// </summary>
		private void brsConnections_OnCopy( object Sender, ECBrowseActionEventArgs e )
		{
			ECLib.HideWithWait( this );
			try
			{
				e.Updated = EGConnection.Manager.CopyConnection( e.SelectedItem as IEConnection );
			}
			finally
			{
				this.Show();
			}
		}
		//-------------------------------------------------------------------------
		private void brsConnections_OnCreate( object Sender, ECBrowseCreateEventArgs e )
		{
			// Unlike the other dialog handlers, this one hides the form with a plain Hide. The
			// manager's result goes into e.Created.
			this.Hide();
			try
			{
				e.Created = EGConnection.Manager.CreateConnection();
			}
			finally
			{
				this.Show();
			}
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Called when the delete button on the browser is clicked.
		/// </summary>
		private void brsConnections_OnDelete( object Sender, ECBrowseActionEventArgs e )
		{
			// The connection's Name is inserted into the confirmation text. If the user declines,
			// nothing is changed and e.Updated is left untouched.
			if( ECLib.Confirmed( String.Format( ELConnection.ConfirmConnectionDeletion, (e.SelectedItem as IEConnection).Name ) ) )
			{
				IEConnection lConnection = e.SelectedItem as IEConnection;
				try
				{
					// Deletion first marks the object and then persists it. e.Updated becomes true
					// only once Save returns. An EXIntegrityException is shown to the user
					// instead, with Updated not set, and any other exception propagates.
					lConnection.SetDeleted();
					lConnection.Save();
					e.Updated = true;
				}
				catch( EXIntegrityException x )
				{
					ECLib.ShowError( x.Message );
				}
			}
		}
		//-------------------------------------------------------------------------
		private void brsConnections_OnInitialiseResults( object Sender, ECInitialiseResultsEventArgs e )
		{
			// A new list from the factory serves as the container the browser fills with results.
			e.Results = EGConnection.Factory.NewConnectionList();
		}
		//-------------------------------------------------------------------------
		private void brsConnections_OnSetupColumns( object Sender, ECSetupColumnsEventArgs e )
		{
			// There are two text columns. The name column is given width -1, and the type column
			// is 200 wide and bound to ConnectionTypeDescription.
			e.Columns = new IEGridColumn[]
				{
					EGGlobal.Factory.NewGridColumn(
					"Name",
					"Connection Name",
					"Name",
					-1,
					ENGridColumnType.Text,
					true ),
					EGGlobal.Factory.NewGridColumn(
					"Type",
					"Type",
					"ConnectionTypeDescription",
					200,
					ENGridColumnType.Text,
					true )
				};
		}
		//-------------------------------------------------------------------------
		private void brsConnections_OnSetupFilter( object Sender, IEFilter pFilter )
		{
			// A new list from the factory is used here only to configure the browser's filter.
			EGConnection.Factory.NewConnectionList().SetupFilter( pFilter );
		}
		//-------------------------------------------------------------------------
		/// <summary>
		/// Called when the view button on the browser is clicked.
		/// </summary>
		private void brsConnections_OnView( object Sender, IEBase pItem )
		{
			// Viewing reports nothing back, so the browser is not told of any update.
			ECLib.HideWithWait( this );
			try
			{
				EGConnection.Manager.ViewConnection( pItem as IEConnection );
			}
			finally
			{
				this.Show();
			}
		}

		/// <summary>
		/// Explicit IUForm members, so calls made through the interface reach the ordinary Form
		/// behaviour.
		/// </summary>
		void IUForm.Close()
		{
			this.Close();
		}

		DialogResult IUForm.ShowDialog()
		{
			return this.ShowDialog();
		}

		DialogResult IUForm.ShowDialog(IWin32Window pOwner)
		{
			return this.ShowDialog (pOwner);
		}

		void IUForm.Show()
		{
			// This calls base.Show directly rather than going back through the interface.
			base.Show();
		}

		Form IUForm.MdiParent
		{
			get { return MdiParent;  }
			set { MdiParent = value; }
		}

		int IUForm.Left
		{
			get { return Left;  }
			set { Left = value; }
		}

		int IUForm.Top
		{
			get { return Top;  }
			set { Top = value; }
		}

		int IUForm.Height
		{
			get { return Height;  }
			set { Height = value; }
		}

		int IUForm.Width
		{
			get { return Width;  }
			set { Width = value; }
		}
		/// <summary>
		/// Handlers attached through IUForm are added to and removed from the Form's own Closed
		/// event.
		/// </summary>
		event System.EventHandler IUForm.Closed 
		{
			add    { Closed += value; }
			remove { Closed -= value; }
		}
	}
}
