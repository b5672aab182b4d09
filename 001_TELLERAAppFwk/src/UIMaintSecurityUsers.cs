namespace TELLERA.AppFwk {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	internal class UIMaintSecurityUsers : UIForm {
		#region Private Fields
		/// <summary>
		/// Working list of every user, deleted ones included; handlers edit it, and Save passes all
		/// of it to UpdateUsers.
		/// </summary>
		private List<IESecurityUser> FUsers;
		/// <summary>
		/// Sorted and bound to lbSelRoles, so a list box index is also an index into this list.
		/// </summary>
		private List<IESecurityRole> FSelectedRoles;
		/// <summary>
		/// Sorted and bound to lbAvailRoles, so list box indices map directly onto it, as in
		/// AddSelectedRoles.
		/// </summary>
		private List<IESecurityRole> FAvailableRoles;
		/// <summary>
		/// Holds only the users not marked deleted, sorted by name; it is the grid's data source
		/// and is rebuilt in place by RefreshUsers.
		/// </summary>
		private readonly List<IESecurityUser> FDisplayUsers = new List<IESecurityUser>();
		private IESecurityUser FSelectedUser;
		private IContainer components;
		private MenuStrip mnsMain;
		private ToolStripMenuItem tsmiFile;
		private ToolStripMenuItem tsmiChangePassword;
		private ToolStripMenuItem tsmiNewUser;
		private ToolStripMenuItem tsmiCopyUser;
		private SplitContainer spcUsers;
		private Button btnDelete;
		private DataGridView dgvUsers;
		private SplitContainer spcRoles;
		private Label lblAvailRoles;
		private Button btnRemoveAll;
		private ListBox lbAvailRoles;
		private Button btnAddAll;
		private Button btnAdd;
		private Button btnRemove;
		private Label lblSelRoles;
		private ListBox lbSelRoles;
		private DataGridViewTextBoxColumn dgcName;
		private DataGridViewTextBoxColumn dgcDescription;
		private DataGridViewCheckBoxColumn dgcIsActive;
		private ECFormFooter ftrMaintUsers;
		private ToolStripMenuItem tsmiHelp;
		#endregion
		#region Public Methods
		public UIMaintSecurityUsers() {
			InitializeComponent();
		}
		#endregion
		#region Protected Methods
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Private Methods
		private void AddSelectedRoles() {
			// Maps each selected list box index back to its role through FAvailableRoles, which
			// relies on that list being the list box's current data source.
			var lSelectedRoles = lbAvailRoles.SelectedIndices.Cast<int>().Select(idx => FAvailableRoles[idx]).ToList();
			FSelectedUser.AddRoles(lSelectedRoles);
			RefreshRoles();
		}
		private static int CompareRoles(IESecurityRole pItem1, IESecurityRole pItem2) {
			// Culture-sensitive string comparison of Name; it orders both list boxes.
			return pItem1.Name.CompareTo(pItem2.Name);
		}
		private static int CompareUsers(IESecurityUser pItem1, IESecurityUser pItem2) {
			return pItem1.Name.CompareTo(pItem2.Name);
		}
		private void RefreshRoles() {
			if (dgvUsers.CurrentRow != null) {
				// The current row's bound user becomes the target of every role, delete, copy and
				// password action.
				FSelectedUser = dgvUsers.CurrentRow.DataBoundItem as IESecurityUser;
				FSelectedRoles = EGFwk.SecurityManagerAdmin.GetSelectedUserRoles(FSelectedUser);
				if (FSelectedRoles.Count > 0) {
					FSelectedRoles.Sort(CompareRoles);
					lbSelRoles.DataSource = FSelectedRoles;
				}
				else {
					// An empty list is unbound rather than bound, so the list box shows nothing
					// and Items.Count is 0 for SetState.
					lbSelRoles.DataSource = null;
				}
				lbSelRoles.DisplayMember = "Name";
				lbSelRoles.ValueMember = "ID";
				// The available roles are worked out from the selected ones, so this must run
				// after FSelectedRoles is loaded.
				FAvailableRoles = EGFwk.SecurityManagerAdmin.GetAvailableUserRoles(FSelectedRoles);
				if (FAvailableRoles.Count > 0) {
					FAvailableRoles.Sort(CompareRoles);
					lbAvailRoles.DataSource = FAvailableRoles;
				}
				else {
					lbAvailRoles.DataSource = null;
				}
				lbAvailRoles.DisplayMember = "Name";
				lbAvailRoles.ValueMember = "ID";
			}
			else {
				FSelectedUser = null;
				lbSelRoles.DataSource = null;
				lbAvailRoles.DataSource = null;
			}
			SetState();
		}
		private void RefreshUsers() {
			// The grid is unbound before FDisplayUsers is cleared and refilled, and rebound
			// afterwards. If no user remains, the grid stays unbound.
			dgvUsers.DataSource = null;
			FDisplayUsers.Clear();
			foreach (var lUser in FUsers) {
				if (!lUser.IsDeleted) {
					FDisplayUsers.Add(lUser);
				}
			}
			if (FDisplayUsers.Count > 0) {
				FDisplayUsers.Sort(CompareUsers);
				dgvUsers.DataSource = FDisplayUsers;
				foreach (var lRow in dgvUsers.Rows.Cast<DataGridViewRow>()) {
					// The logged-on user's Active cell is made read-only with an explanatory
					// tooltip, so that user cannot deactivate their own account.
					var lIDL = (lRow.DataBoundItem as IESecurityUser).ID == EGFwk.SecurityManagerAdmin.LoggedOnUserID;
					lRow.Cells[dgcIsActive.Index].ReadOnly = lIDL;
					lRow.Cells[dgcIsActive.Index].ToolTipText = lIDL ? ELFwk.CurrentUserInactiveError : "";
				}
			}
			// Rebinding can change the current row, so the role lists and button states are
			// rebuilt from whatever row is now current.
			RefreshRoles();
		}
		private void RemoveSelectedRoles() {
			var lSelectedRoles = lbSelRoles.SelectedIndices.Cast<int>().Select(idx => FSelectedRoles[idx]).ToList();
			FSelectedUser.RemoveRoles(lSelectedRoles);
			RefreshRoles();
		}
		private void SetState() {
			if (FSelectedUser != null) {
				btnAdd.Enabled = lbAvailRoles.Items.Count > 0;
				btnRemove.Enabled = lbSelRoles.Items.Count > 0;
				// Delete stays disabled while the logged-on user is selected.
				btnDelete.Enabled = FSelectedUser.ID != EGFwk.SecurityManagerAdmin.LoggedOnUserID;
				tsmiChangePassword.Text = string.Format(ELFwk.MaintUsersChangePasswordMenuItem, FSelectedUser.Name);
				tsmiChangePassword.Enabled = true;
				tsmiCopyUser.Enabled = true;
			}
			else {
				btnAdd.Enabled = false;
				btnRemove.Enabled = false;
				btnDelete.Enabled = false;
				tsmiChangePassword.Text = string.Format(ELFwk.MaintUsersChangePasswordMenuItem, "user");
				tsmiChangePassword.Enabled = false;
				tsmiCopyUser.Enabled = false;
			}
		}
		private bool Save() {
			foreach (DataGridViewRow lRow in dgvUsers.Rows) {
				lRow.Cells[dgcName.Index].ErrorText = "";
				// Only rows in the grid are checked, so deleted users are skipped. Checking stops
				// at the first failing row, and that row's Name cell gets the error.
				if ((lRow.DataBoundItem as IESecurityUser).Name == "") {
					lRow.Cells[dgcName.Index].ErrorText = ELFwk.UserBlankNameError;
					return false;
				}
				// Each row is compared with every other row. For names ann, bob, ann, row 0
				// matches row 2, is flagged as duplicate, and false is returned.
				if (dgvUsers.Rows.Cast<DataGridViewRow>().Any(pRow => 
					lRow.Index != pRow.Index && (lRow.DataBoundItem as IESecurityUser).Name == (pRow.DataBoundItem as IESecurityUser).Name)) {
					lRow.Cells[dgcName.Index].ErrorText = ELFwk.UserDuplicateNameError;
					return false;
				}
			}
			// Returns UpdateUsers' result; OK and Cancel use a false result to keep the form open.
			return EGFwk.SecurityManagerAdmin.UpdateUsers(FUsers);
		}

		private void UIMaintSecurityUsers_Load(object sender, EventArgs e) {
			try {
				tsmiChangePassword.Text = string.Format(ELFwk.MaintUsersChangePasswordMenuItem, "?");
				tsmiNewUser.Text = ELFwk.MaintUsersNewUserMenuItem;
				tsmiCopyUser.Text = ELFwk.MaintUsersCopyUserMenuItem;
				Text = ELFwk.MaintUsersTitle;
				btnDelete.Text = ELFwk.MaintUsersDeleteButton;
				lblAvailRoles.Text = ELFwk.MaintUsersAvailableLabel;
				lblSelRoles.Text = ELFwk.MaintUsersSelectedLabel;
				dgvUsers.AutoGenerateColumns = false;
				dgcName.HeaderText = ELFwk.MaintUsersUsersHeaderUserName;
				dgcDescription.HeaderText = ELFwk.MaintUsersUsersHeaderDescription;
				dgcIsActive.HeaderText = ELFwk.MaintUsersUsersHeaderActive;
				// Every later handler works on this list, not on the security manager directly,
				// until Save hands it back.
				FUsers = EGFwk.SecurityManagerAdmin.CopyOfUsers;
				RefreshUsers();
				RefreshRoles();
			}
			catch (Exception pException) {
				// Errors are passed to the framework handler rather than propagated out of the
				// Load event.
				EGFwk.HandleException(pException);
			}
		}

		private void dgvUsers_SelectionChanged(object sender, EventArgs e) {
			try {
				RefreshRoles();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e) {
			try {
				AddSelectedRoles();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e) {
			try {
				RemoveSelectedRoles();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void btnAddAll_Click(object sender, EventArgs e) {
			try {
				// Every role in the available list is added at once, then both lists are rebuilt.
				FSelectedUser.AddRoles(FAvailableRoles);
				RefreshRoles();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void btnRemoveAll_Click(object sender, EventArgs e) {
			try {
				FSelectedUser.RemoveRoles(FSelectedRoles);
				RefreshRoles();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void tsmiChangePassword_Click(object sender, EventArgs e) {
			try {
				EGFwk.SecurityManagerAdmin.ChangePasswordForUser(FSelectedUser);
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void tsmiNewUser_Click(object sender, EventArgs e) {
			try {
				EGFwk.SecurityManagerAdmin.AddNewUser(FUsers);
				RefreshUsers();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e) {
			try {
				// The user is only flagged, not removed from FUsers. RefreshUsers then leaves it
				// out of the grid, and Save still sends it to UpdateUsers.
				FSelectedUser.SetDeleted();
				RefreshUsers();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void tsmiCopyUser_Click(object sender, EventArgs e) {
			try {
				// The copy is added to FUsers; RefreshUsers then rebuilds the grid so it shows up.
				EGFwk.SecurityManagerAdmin.CopyUser(FUsers, FSelectedUser);
				RefreshUsers();
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		private void ftrMaintUsers_OnOKClick(object sender, ECOKClickEventArgs e) {
			try {
				// Using |= keeps any cancellation already set on the event args. A failed save
				// only adds a cancellation.
				e.CancelClose |= !Save();
			}
			catch (Exception pException) {
				// If the save throws, the form is kept open before the error is reported.
				e.CancelClose = true;
				EGFwk.HandleException(pException);
			}
		}

		private void ftrMaintUsers_OnCancelClick(object sender, ECCancelClickEventArgs e) {
			try {
				// The prompt appears only if at least one user in FUsers reports IsDirty;
				// otherwise the form closes without asking.
				if (FUsers.Aggregate(false, (pCurrent, pUser) => pCurrent || pUser.IsDirty)) {
					switch (EGFwk.SaveChanges()) {
					case ENSaveChanges.Save:
						// Save closes the form only on success. Cancel keeps it open. Any other
						// answer leaves CancelClose unchanged, so changes are discarded.
						e.CancelClose = !Save();
						break;
					case ENSaveChanges.Cancel:
						e.CancelClose = true;
						break;
					}
				}
			}
			catch (Exception pException) {
				EGFwk.HandleException(pException);
			}
		}

		/// <summary>
		/// Builds the layout: a menu on top, users above and roles below in a horizontal split, and
		/// the OK/Cancel footer at the bottom. Double-clicking a role list is wired to the same
		/// handler as its single-move button.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			mnsMain = new MenuStrip();
			tsmiFile = new ToolStripMenuItem();
			tsmiChangePassword = new ToolStripMenuItem();
			tsmiNewUser = new ToolStripMenuItem();
			tsmiCopyUser = new ToolStripMenuItem();
			tsmiHelp = new ToolStripMenuItem();
			spcUsers = new SplitContainer();
			btnDelete = new Button();
			dgvUsers = new DataGridView();
			dgcName = new DataGridViewTextBoxColumn();
			dgcDescription = new DataGridViewTextBoxColumn();
			dgcIsActive = new DataGridViewCheckBoxColumn();
			spcRoles = new SplitContainer();
			lblAvailRoles = new Label();
			btnRemoveAll = new Button();
			lbAvailRoles = new ListBox();
			btnAddAll = new Button();
			btnAdd = new Button();
			btnRemove = new Button();
			lblSelRoles = new Label();
			lbSelRoles = new ListBox();
			ftrMaintUsers = new ECFormFooter(components);
			mnsMain.SuspendLayout();
			((ISupportInitialize)spcUsers).BeginInit();
			spcUsers.Panel1.SuspendLayout();
			spcUsers.Panel2.SuspendLayout();
			spcUsers.SuspendLayout();
			((ISupportInitialize)dgvUsers).BeginInit();
			((ISupportInitialize)spcRoles).BeginInit();
			spcRoles.Panel1.SuspendLayout();
			spcRoles.Panel2.SuspendLayout();
			spcRoles.SuspendLayout();
			SuspendLayout();
			// mnsMain
			mnsMain.Items.AddRange(new ToolStripItem[] { tsmiFile, tsmiHelp });
			mnsMain.Location = new Point(0, 0);
			mnsMain.Name = "mnsMain";
			mnsMain.Size = new Size(1016, 24);
			mnsMain.TabIndex = 3;
			mnsMain.Text = "menuStrip1";
			// tsmiFile
			tsmiFile.DropDownItems.AddRange(new ToolStripItem[] { tsmiChangePassword, tsmiNewUser, tsmiCopyUser });
			tsmiFile.Name = "tsmiFile";
			tsmiFile.Size = new Size(35, 20);
			tsmiFile.Text = "File";
			// tsmiChangePassword
			tsmiChangePassword.Name = "tsmiChangePassword";
			tsmiChangePassword.Size = new Size(209, 22);
			tsmiChangePassword.Text = "Change &Password for x...";
			tsmiChangePassword.Click += tsmiChangePassword_Click;
			// tsmiNewUser
			tsmiNewUser.Name = "tsmiNewUser";
			tsmiNewUser.Size = new Size(209, 22);
			tsmiNewUser.Text = "Add New &User...";
			tsmiNewUser.Click += tsmiNewUser_Click;
			// tsmiCopyUser
			tsmiCopyUser.Name = "tsmiCopyUser";
			tsmiCopyUser.Size = new Size(209, 22);
			tsmiCopyUser.Text = "Copy U&ser...";
			tsmiCopyUser.Click += tsmiCopyUser_Click;
			// tsmiHelp
			tsmiHelp.Name = "tsmiHelp";
			tsmiHelp.Size = new Size(40, 20);
			tsmiHelp.Text = "Help";
			// spcUsers
			spcUsers.Dock = DockStyle.Fill;
			spcUsers.Location = new Point(0, 24);
			spcUsers.Name = "spcUsers";
			spcUsers.Orientation = Orientation.Horizontal;
			spcUsers.Panel1.Controls.Add(btnDelete);
			spcUsers.Panel1.Controls.Add(dgvUsers);
			spcUsers.Panel1.Padding = new Padding(8);
			spcUsers.Panel2.Controls.Add(spcRoles);
			spcUsers.Panel2.Padding = new Padding(8, 0, 8, 0);
			spcUsers.Size = new Size(1016, 644);
			spcUsers.SplitterDistance = 319;
			spcUsers.SplitterWidth = 8;
			spcUsers.TabIndex = 4;
			// btnDelete
			btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnDelete.Location = new Point(933, 285);
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new Size(75, 23);
			btnDelete.TabIndex = 1;
			btnDelete.Text = "&Delete";
			btnDelete.Click += btnDelete_Click;
			// dgvUsers
			dgvUsers.AllowUserToAddRows = false;
			dgvUsers.AllowUserToDeleteRows = false;
			dgvUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgvUsers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvUsers.Columns.AddRange(new DataGridViewColumn[] { dgcName, dgcDescription, dgcIsActive });
			dgvUsers.EditMode = DataGridViewEditMode.EditOnEnter;
			dgvUsers.Location = new Point(8, 8);
			dgvUsers.MultiSelect = false;
			dgvUsers.Name = "dgvUsers";
			dgvUsers.RowHeadersWidth = 25;
			dgvUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvUsers.Size = new Size(1000, 271);
			dgvUsers.TabIndex = 0;
			dgvUsers.SelectionChanged += dgvUsers_SelectionChanged;
			// dgcName
			dgcName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgcName.DataPropertyName = "Name";
			dgcName.HeaderText = "User Name";
			dgcName.Name = "dgcName";
			dgcName.Width = 79;
			// dgcDescription
			dgcDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgcDescription.DataPropertyName = "Description";
			dgcDescription.HeaderText = "User Description";
			dgcDescription.Name = "dgcDescription";
			// dgcIsActive
			dgcIsActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgcIsActive.DataPropertyName = "IsActive";
			dgcIsActive.HeaderText = "Active?";
			dgcIsActive.Name = "dgcIsActive";
			dgcIsActive.Width = 49;
			// spcRoles
			spcRoles.Dock = DockStyle.Fill;
			spcRoles.Location = new Point(8, 0);
			spcRoles.Name = "spcRoles";
			spcRoles.Panel1.Controls.Add(lblAvailRoles);
			spcRoles.Panel1.Controls.Add(btnRemoveAll);
			spcRoles.Panel1.Controls.Add(lbAvailRoles);
			spcRoles.Panel1.Controls.Add(btnAddAll);
			spcRoles.Panel1.Controls.Add(btnAdd);
			spcRoles.Panel1.Controls.Add(btnRemove);
			spcRoles.Panel2.Controls.Add(lblSelRoles);
			spcRoles.Panel2.Controls.Add(lbSelRoles);
			spcRoles.Size = new Size(1000, 317);
			spcRoles.SplitterDistance = 516;
			spcRoles.SplitterWidth = 8;
			spcRoles.TabIndex = 0;
			// lblAvailRoles
			lblAvailRoles.Location = new Point(0, 4);
			lblAvailRoles.Name = "lblAvailRoles";
			lblAvailRoles.Size = new Size(100, 23);
			lblAvailRoles.TabIndex = 0;
			lblAvailRoles.Text = "Available Roles:";
			lblAvailRoles.TextAlign = ContentAlignment.MiddleLeft;
			// btnRemoveAll
			btnRemoveAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRemoveAll.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnRemoveAll.Location = new Point(483, 152);
			btnRemoveAll.Name = "btnRemoveAll";
			btnRemoveAll.Size = new Size(25, 25);
			btnRemoveAll.TabIndex = 5;
			btnRemoveAll.Text = "<<";
			btnRemoveAll.Click += btnRemoveAll_Click;
			// lbAvailRoles
			lbAvailRoles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lbAvailRoles.Location = new Point(0, 32);
			lbAvailRoles.Name = "lbAvailRoles";
			lbAvailRoles.SelectionMode = SelectionMode.MultiExtended;
			lbAvailRoles.Size = new Size(477, 277);
			lbAvailRoles.TabIndex = 1;
			lbAvailRoles.DoubleClick += btnAdd_Click;
			// btnAddAll
			btnAddAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAddAll.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnAddAll.Location = new Point(483, 68);
			btnAddAll.Name = "btnAddAll";
			btnAddAll.Size = new Size(25, 25);
			btnAddAll.TabIndex = 3;
			btnAddAll.Text = ">>";
			btnAddAll.Click += btnAddAll_Click;
			// btnAdd
			btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAdd.Location = new Point(483, 32);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new Size(25, 25);
			btnAdd.TabIndex = 2;
			btnAdd.Text = ">";
			btnAdd.Click += btnAdd_Click;
			// btnRemove
			btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRemove.Location = new Point(483, 116);
			btnRemove.Name = "btnRemove";
			btnRemove.Size = new Size(25, 25);
			btnRemove.TabIndex = 4;
			btnRemove.Text = "<";
			btnRemove.Click += btnRemove_Click;
			// lblSelRoles
			lblSelRoles.Location = new Point(0, 4);
			lblSelRoles.Name = "lblSelRoles";
			lblSelRoles.Size = new Size(100, 23);
			lblSelRoles.TabIndex = 0;
			lblSelRoles.Text = "Selected Roles:";
			lblSelRoles.TextAlign = ContentAlignment.MiddleLeft;
			// lbSelRoles
			lbSelRoles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lbSelRoles.Location = new Point(0, 32);
			lbSelRoles.Name = "lbSelRoles";
			lbSelRoles.SelectionMode = SelectionMode.MultiExtended;
			lbSelRoles.Size = new Size(392, 277);
			lbSelRoles.TabIndex = 1;
			lbSelRoles.DoubleClick += btnRemove_Click;
			// ftrMaintUsers
			ftrMaintUsers.CancelText = "&Cancel";
			ftrMaintUsers.CloseText = "&Close";
			ftrMaintUsers.Dock = DockStyle.Bottom;
			ftrMaintUsers.HasOK = true;
			ftrMaintUsers.Location = new Point(0, 668);
			ftrMaintUsers.Name = "ftrMaintUsers";
			ftrMaintUsers.OKEnabled = true;
			ftrMaintUsers.OKText = "&OK";
			ftrMaintUsers.Size = new Size(1016, 36);
			ftrMaintUsers.Status = "";
			ftrMaintUsers.TabIndex = 5;
			ftrMaintUsers.OnOKClick += new EHOKClick(ftrMaintUsers_OnOKClick);
			ftrMaintUsers.OnCancelClick += new EHCancelClick(ftrMaintUsers_OnCancelClick);
			// UIMaintSecurityUsers
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1016, 704);
			Controls.Add(spcUsers);
			Controls.Add(ftrMaintUsers);
			Controls.Add(mnsMain);
			MainMenuStrip = mnsMain;
			Name = "UIMaintSecurityUsers";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Maintain Users";
			Load += UIMaintSecurityUsers_Load;
			mnsMain.ResumeLayout(false);
			mnsMain.PerformLayout();
			spcUsers.Panel1.ResumeLayout(false);
			spcUsers.Panel2.ResumeLayout(false);
			((ISupportInitialize)spcUsers).EndInit();
			spcUsers.ResumeLayout(false);
			((ISupportInitialize)dgvUsers).EndInit();
			spcRoles.Panel1.ResumeLayout(false);
			spcRoles.Panel2.ResumeLayout(false);
			((ISupportInitialize)spcRoles).EndInit();
			spcRoles.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
