/*
 * Lets the user edit security users and the roles each one holds, working on the user list read
 * from CopyOfUsers at load. Load sets up the grid and calls RefreshUsers. That rebuilds the grid
 * from users not marked deleted and then calls RefreshRoles. RefreshRoles takes the current grid
 * row as FSelectedUser, reloads its selected and available role lists, and ends in SetState, which
 * enables or disables the controls. Every role move, delete, new user and copy changes the shared
 * lists and then refreshes. OK validates names before saving; Cancel offers to save when any user
 * is dirty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;


namespace TELLERA.Base
{
    /// <summary>
    /// UIMaintSecurityUsers is a Form for editing User Security Information.
    /// </summary>
    public partial class UIMaintSecurityUsers : Form, IUForm
    {
        /// <summary>
        /// Every user, including those marked deleted; this list is what UpdateUsers, AddNewUser
        /// and CopyUser receive, while the grid shows only FDisplayUsers.
        /// </summary>
        private List<IESecurityUser> FUsers;
        /// <summary>
        /// The roles of FSelectedUser, bound to lbSelRoles; RemoveSelectedRoles uses the list box
        /// indices directly as indices into this list, so both must hold the same items in the same
        /// order.
        /// </summary>
        private List<IESecurityRole> FSelectedRoles;
        /// <summary>
        /// The roles FSelectedUser lacks, bound to lbAvailRoles; AddSelectedRoles and btnAddAll
        /// read from it by the same index rule.
        /// </summary>
        private List<IESecurityRole> FAvailableRoles;
        /// <summary>
        /// The non-deleted subset of FUsers shown in the grid; one instance that RefreshUsers
        /// clears and refills.
        /// </summary>
        private List<IESecurityUser> FDisplayUsers = new List<IESecurityUser>();
        /// <summary>
        /// The user behind the grid's current row, or null when there is no current row; only
        /// RefreshRoles sets it.
        /// </summary>
        private IESecurityUser FSelectedUser;

        /// <summary>
        /// UIMaintSecurityUsers Class Constructor.
        /// </summary>
        public UIMaintSecurityUsers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns the highlighted indices of lbAvailRoles into roles, for example indices 0 and 2
        /// give FAvailableRoles[0] and FAvailableRoles[2]. It then hands them to FSelectedUser and
        /// rebuilds both lists.
        /// </summary>
        private void AddSelectedRoles()
        {
            List<IESecurityRole> roles = new List<IESecurityRole>();
            foreach (int index in lbAvailRoles.SelectedIndices)
            {
                roles.Add(FAvailableRoles[index]);
            }
            FSelectedUser.AddRoles(roles);
            RefreshRoles();
        }

        /// <summary>
        /// Reloads both role lists for the current row. The available list is derived from the
        /// selected list, so the selected list has to be fetched first.
        /// </summary>
        private void RefreshRoles()
        {
            if (dgvUsers.CurrentRow != null)
            {
                FSelectedUser = dgvUsers.CurrentRow.DataBoundItem as IESecurityUser;
                FSelectedRoles = EGSecurity.FullManager.GetSelectedUserRoles(FSelectedUser);
                // When the user has no roles, the data source is cleared instead of binding an
                // empty list.
                if (FSelectedRoles.Count > 0)
                {
                    lbSelRoles.DataSource = FSelectedRoles;
                }
                else
                {
                    lbSelRoles.DataSource = null;
                }
                lbSelRoles.DisplayMember = "Name";
                lbSelRoles.ValueMember = "ID";
                FAvailableRoles = EGSecurity.FullManager.GetAvailableUserRoles(FSelectedRoles);
                if (FAvailableRoles.Count > 0)
                {
                    lbAvailRoles.DataSource = FAvailableRoles;
                }
                else
                {
                    lbAvailRoles.DataSource = null;
                }
                lbAvailRoles.DisplayMember = "Name";
                lbAvailRoles.ValueMember = "ID";
            }
            else
            {
                // With no current row, for example after every user is deleted and the grid has no
                // data source, both lists are emptied and SetState disables the editing controls.
                FSelectedUser = null;
                lbSelRoles.DataSource = null;
                lbAvailRoles.DataSource = null;
            }
            SetState();
        }

        /// <summary>
        /// Rebuilds the grid from FUsers and leaves out users marked deleted. The data source is
        /// set to null first so that the grid binds afresh to the refilled list instead of keeping
        /// the same list object. If no user remains, the data source stays null. It ends by calling
        /// RefreshRoles so the role lists follow the new current row.
        /// </summary>
        private void RefreshUsers()
        {
            dgvUsers.DataSource = null;
            FDisplayUsers.Clear();
            foreach (IESecurityUser user in FUsers)
            {
                if (!user.IsDeleted)
                {
                    FDisplayUsers.Add(user);
                }
            }
            if (FDisplayUsers.Count > 0)
            {
                dgvUsers.DataSource = FDisplayUsers;
            }
            RefreshRoles();
        }

        /// <summary>
        /// Mirror of AddSelectedRoles: the highlighted indices of lbSelRoles select entries of
        /// FSelectedRoles, which are removed from FSelectedUser before both lists are rebuilt.
        /// </summary>
        private void RemoveSelectedRoles()
        {
            List<IESecurityRole> Roles = new List<IESecurityRole>();
            foreach (int index in lbSelRoles.SelectedIndices)
            {
                Roles.Add(FSelectedRoles[index]);
            }
            FSelectedUser.RemoveRoles(Roles);
            RefreshRoles();
        }

        /// <summary>
        /// Driven by FSelectedUser and by the item counts of the two list boxes, so it must run
        /// after they are bound. The logged-on user cannot be deleted here, and that user's
        /// IsActive cell on the current row is made read-only with an explanatory tooltip.
        /// </summary>
        private void SetState()
        {
            if (FSelectedUser != null)
            {
                btnAdd.Enabled = lbAvailRoles.Items.Count > 0;
                btnRemove.Enabled = lbSelRoles.Items.Count > 0;
                btnDelete.Enabled = FSelectedUser.ID != EGSecurity.FullManager.LoggedOnUserID;
                // The menu text is built from a localized pattern and the selected user's name;
                // with no selection, the literal "user" fills the pattern.
                smiChangePassword.Text = string.Format(ELSecurity.MaintUsersChangePasswordMenuItem, FSelectedUser.Name);
                smiChangePassword.Enabled = true;
                smiCopyUser.Enabled = true;
                if (FSelectedUser.ID == EGSecurity.FullManager.LoggedOnUserID)
                {
                    dgvUsers.CurrentRow.Cells["IsActive"].ReadOnly = true;
                    dgvUsers.CurrentRow.Cells["IsActive"].ToolTipText = ELSecurity.CurrentUserInactiveError;
                }
            }
            else
            {
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
                btnDelete.Enabled = false;
                smiChangePassword.Text = string.Format(ELSecurity.MaintUsersChangePasswordMenuItem, "user");
                smiChangePassword.Enabled = false;
                smiCopyUser.Enabled = false;
            }
        }

        /// <summary>
        /// Checks every displayed row's user name, marking failing cells with error text. It
        /// returns false on any failure without calling UpdateUsers, because &amp;&amp;
        /// short-circuits. Error texts are cleared first so corrected rows lose old marks. Each row
        /// is compared with every other row, so for the names "a", "b", "a" both rows 0 and 2 get
        /// the duplicate error. The comparison is case-sensitive, and deleted users are not checked
        /// because they are not in the grid.
        /// </summary>
        private bool Save()
        {
            bool result = true;
            foreach (DataGridViewRow row in dgvUsers.Rows)
            {
                row.Cells["Name"].ErrorText = "";
                if ((row.DataBoundItem as IESecurityUser).Name == "")
                {
                    row.Cells["Name"].ErrorText = ELSecurity.UserBlankNameError;
                    result = false;
                }
                else
                {
                    foreach (DataGridViewRow check in dgvUsers.Rows)
                    {
                        if (row.Index != check.Index && (row.DataBoundItem as IESecurityUser).Name == (check.DataBoundItem as IESecurityUser).Name)
                        {
                            row.Cells["Name"].ErrorText = ELSecurity.UserDuplicateNameError;
                            result = false;
                        }
                    }
                }
            }
            return result && EGSecurity.FullManager.UpdateUsers(FUsers);
        }

        #region Form Events

        /// <summary>
        /// Closing is cancelled when Save returns false or throws; |= keeps a cancel already
        /// requested by others.
        /// </summary>
        private void ftrMaintUsers_OnOKClick(object Sender, ECOKClickEventArgs e)
        {
            try
            {
                e.CancelClose |= !Save();
            }
            catch (Exception ex)
            {
                e.CancelClose = true;
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Asks about saving only if some user in FUsers reports IsDirty. Choosing Save closes the
        /// form only if Save succeeds, and Cancel keeps it open. Any other answer leaves
        /// CancelClose untouched, so the form closes without saving.
        /// </summary>
        private void ftrMaintUsers_OnCancelClick(object Sender, ECCancelClickEventArgs e)
        {
            try
            {
                bool zDirty = false;
                foreach (IESecurityUser user in FUsers)
                {
                    // The || stops reading IsDirty once a dirty user has been found.
                    zDirty = zDirty || user.IsDirty;
                }
                if (zDirty)
                {
                    switch (ECLib.SaveChanges())
                    {
                        case ENSaveChanges.Save:
                            e.CancelClose = !Save();
                            return;
                        case ENSaveChanges.Cancel:
                            e.CancelClose = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Sets up the grid columns, loads the users, fills the grid and role lists, then applies
        /// the localized texts; any failure goes to ECLib.HandleException.
        /// </summary>
        private void UIMaintSecurityUsers_Load(object sender, EventArgs e)
        {
            try
            {
                // The column names "Name" and "IsActive" must match the cell lookups in Save and
                // SetState.
                ECLib.SetupGrid(dgvUsers,
                    EGGlobal.Factory.NewGridColumn("Name", ELSecurity.MaintUsersUsersHeaderUserName, "Name", 200, ENGridColumnType.Text, false),
                    EGGlobal.Factory.NewGridColumn("Description", ELSecurity.MaintUsersUsersHeaderDescription, "Description", -1, ENGridColumnType.Text, false),
                    EGGlobal.Factory.NewGridColumn("IsActive", ELSecurity.MaintUsersUsersHeaderActive, "IsActive", 50, ENGridColumnType.Boolean, false));
                FUsers = EGSecurity.FullManager.CopyOfUsers;
                RefreshUsers();
                RefreshRoles();

                fmgMain.Title = ELSecurity.MaintUsersTitle;
                btnDelete.Text = ELSecurity.MaintUsersDeleteButton;
                lblAvailRoles.Text = ELSecurity.MaintUsersAvailableLabel;
                lblSelRoles.Text = ELSecurity.MaintUsersSelectedLabel;
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        #endregion

        #region menu and button event handlers

        /// <summary>
        /// Keeps the role lists and control states in step with whichever row is current.
        /// </summary>
        private void dgvUsers_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// The button and a double-click on lbAvailRoles both route to AddSelectedRoles.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                AddSelectedRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        private void lbAvailRoles_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                AddSelectedRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// The button and a double-click on lbSelRoles both route to RemoveSelectedRoles.
        /// </summary>
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                RemoveSelectedRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        private void lbSelRoles_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                RemoveSelectedRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Adds every available role at once by passing the whole FAvailableRoles list.
        /// </summary>
        private void btnAddAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                FSelectedUser.AddRoles(FAvailableRoles);
                RefreshRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Removes every role the selected user holds by passing the whole FSelectedRoles list.
        /// </summary>
        private void btnRemoveAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                FSelectedUser.RemoveRoles(FSelectedRoles);
                RefreshRoles();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// The form is hidden while the password change runs for the selected user. The finally
        /// shows it again even when the call throws, before the outer catch reports the error.
        /// </summary>
        private void smiChangePassword_Click(object sender, System.EventArgs e)
        {
            try
            {
                Hide();
                try
                {
                    EGSecurity.FullManager.ChangePasswordForUser(FSelectedUser);
                }
                finally
                {
                    Show();
                }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// The manager adds the new user to FUsers itself; RefreshUsers then makes the user appear
        /// in the grid.
        /// </summary>
        private void smiNewUser_Click(object sender, System.EventArgs e)
        {
            try
            {
                Hide();
                try
                {
                    EGSecurity.FullManager.AddNewUser(FUsers);
                    RefreshUsers();
                }
                finally
                {
                    Show();
                }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Only marks the user as deleted: the user stays in FUsers, so UpdateUsers receives it at
        /// save time, while RefreshUsers drops it from the grid.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                FSelectedUser.SetDeleted();
                RefreshUsers();
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        /// <summary>
        /// Copies the selected user into FUsers through the manager while this form is hidden, then
        /// rebuilds the grid.
        /// </summary>
        private void smiCopyUser_Click(object sender, System.EventArgs e)
        {
            try
            {
                Hide();
                try
                {
                    EGSecurity.FullManager.CopyUser(FUsers, FSelectedUser);
                    RefreshUsers();
                }
                finally
                {
                    Show();
                }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        #endregion

        #region IUForm Interface

        /// <summary>
        /// These explicit IUForm members each forward to the Form member of the same name.
        /// </summary>
        void IUForm.Close()
        {
            Close();
        }

        event System.EventHandler IUForm.Closed
        {
            add
            {
                Closed += value;
            }
            remove
            {
                Closed -= value;
            }
        }

        DialogResult IUForm.ShowDialog()
        {
            return ShowDialog();
        }

        DialogResult IUForm.ShowDialog(IWin32Window owner)
        {
            return ShowDialog(owner);
        }

        void IUForm.Show()
        {
            Show();
        }

        Form IUForm.MdiParent
        {
            get
            {
                return MdiParent;
            }
            set
            {
                MdiParent = value;
            }
        }

        int IUForm.Left
        {
            get
            {
                return Left;
            }
            set
            {
                Left = value;
            }
        }

        int IUForm.Top
        {
            get
            {
                return Top;
            }
            set
            {
                Top = value;
            }
        }

        int IUForm.Height
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }

        int IUForm.Width
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }

        #endregion
    }
}
