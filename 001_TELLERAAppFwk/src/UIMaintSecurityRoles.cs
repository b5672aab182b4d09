/*
 * Maintains security roles on a working copy taken from EGFwk.SecurityManagerAdmin: it lists the
 * roles not marked deleted, sorted by name, and shows the selected role's access entries for the
 * selected group. Selection changes cascade: RefreshRoleData sets the button state and calls
 * RefreshGroupData, which calls PopulateAccessData. Adding, copying and deleting change FRoles and
 * then rebuild the grid through RefreshRoles. Save checks the names and then hands FRoles to
 * UpdateRoles; the footer's OK and Cancel handlers use its result to decide whether the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    internal partial class UIMaintSecurityRoles : UIForm
    {
        /// <summary>
        /// Working copy of all roles, including those marked deleted; it is passed whole to
        /// AddNewRole, CopyRole and UpdateRoles.
        /// </summary>
        private List<IESecurityRole> FRoles;

        /// <summary>
        /// Binding source for dgvRoles. It holds only the roles not marked deleted, sorted by name,
        /// and RefreshRoles refills this same instance.
        /// </summary>
        private readonly List<IESecurityRole> FDisplayRoles = new List<IESecurityRole>();

        private IESecurityRole FSelectedRole;
        private List<IESecurityRoleAccess> FAccess;
        private List<IESelection<IESecurityGroup>> FGroups;
        /// <summary>
        /// -1 means no group row is current; the value is passed unchanged to GetAccessForGroup.
        /// </summary>
        private int FSelectedGroupID = -1;

        public UIMaintSecurityRoles()
        {
            InitializeComponent();
        }
        
        // Internal
        private void PopulateAccessData()
        {
            // Unbinding first leaves the grid empty when no role is selected or the role has no
            // entries for the group.
            dgvAccess.DataSource = null;
            if (FSelectedRole == null) return;
            FAccess = FSelectedRole.GetAccessForGroup(FSelectedGroupID);
            if (FAccess.Count > 0)
            {
                FAccess.Sort(CompareAccess);
                dgvAccess.DataSource = FAccess;
            }
        }

        private void RefreshGroupData()
        {
            // The ID comes from the bound selection's Value. With no current row, for example
            // while dgvGroups is still unbound during Load, it falls back to -1.
            FSelectedGroupID = dgvGroups.CurrentRow != null
                                   ? ((IESelection<IESecurityGroup>)dgvGroups.CurrentRow.DataBoundItem).Value.ID
                                   : -1;
            PopulateAccessData();
        }

        private void RefreshRoleData()
        {
            // SetRoleState must run after FSelectedRole is set, and the access grid is then
            // reloaded for the new role.
            FSelectedRole = dgvRoles.CurrentRow == null ? null : dgvRoles.CurrentRow.DataBoundItem as IESecurityRole;
            SetRoleState();
            RefreshGroupData();
        }

        private static int CompareAccess(IESecurityRoleAccess pItem1, IESecurityRoleAccess pItem2)
        {
            // string.CompareTo is culture-sensitive, so the order follows the current culture
            // rather than raw character codes.
            return pItem1.ItemName.CompareTo(pItem2.ItemName);
        }

        private static int CompareRoles(IESecurityRole pItem1, IESecurityRole pItem2)
        {
            return pItem1.Name.CompareTo(pItem2.Name);
        }
        
        private void RefreshRoles()
        {
            // A plain List raises no change notifications, so the grid is unbound, the list
            // refilled and then rebound to make the grid show the new contents.
            dgvRoles.DataSource = null;
            FDisplayRoles.Clear();
            foreach (IESecurityRole lRole in FRoles)
            {
                // Roles removed with SetDeleted stay in FRoles, so Save still passes them on, but
                // they are left out of the grid.
                if (!lRole.IsDeleted)
                {
                    FDisplayRoles.Add(lRole);
                }
            }

            // Display them
            if (FDisplayRoles.Count > 0)
            {
                FDisplayRoles.Sort(CompareRoles);
                dgvRoles.DataSource = FDisplayRoles;

                // Active only editable and has a suitable value when it's required
                foreach (DataGridViewRow ldgvr in dgvRoles.Rows)
                {
                    // An in-use role gets its Active cell locked and a tooltip that explains why.
                    bool lInUse = EGFwk.SecurityManagerAdmin.RoleIsInUse(((IESecurityRole)ldgvr.DataBoundItem).ID);

                    ldgvr.Cells[dgcRoleIsActive.Index].ReadOnly = lInUse;
                    ldgvr.Cells[dgcRoleIsActive.Index].ToolTipText = lInUse ? ELFwk.RoleInUseActiveError : "";
                }
            }

            // Rebinding moves the current row, so the state that depends on the selection is
            // rebuilt.
            RefreshRoleData();
        }

        private void SetRoleState()
        {
            if (FSelectedRole != null)
            {
                // Delete needs a selected role that is not in use; Copy needs only a selected
                // role.
                btnDelete.Enabled = !EGFwk.SecurityManagerAdmin.RoleIsInUse(FSelectedRole.ID);
                tsmiCopyRole.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                tsmiCopyRole.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the visible rows in grid order and stops at the first failure, after putting the
        /// message on that row's name cell. Because the grid shows FDisplayRoles, deleted roles are
        /// not checked. With an unbound grid there are no rows, and the roles go straight to
        /// UpdateRoles.
        /// </summary>
        private bool Save()
        {
            foreach (DataGridViewRow ldgvr in dgvRoles.Rows)
            {
                ldgvr.Cells[dgcRoleName.Index].ErrorText = "";

                if (((IESecurityRole)ldgvr.DataBoundItem).Name == "")
                {
                    ldgvr.Cells[dgcRoleName.Index].ErrorText = ELFwk.RoleBlankNameError;
                    return false;
                }

                // Unique?
                if (dgvRoles.Rows.Cast<DataGridViewRow>().Any(pRow => ldgvr.Index != pRow.Index && ((IESecurityRole)ldgvr.DataBoundItem).Name == ((IESecurityRole)pRow.DataBoundItem).Name))
                {
                    ldgvr.Cells[dgcRoleName.Index].ErrorText = ELFwk.RoleDuplicateNameError;
                    return false;
                }
            }
            // The caller keeps the form open when this returns false.
            return EGFwk.SecurityManagerAdmin.UpdateRoles(FRoles);
        }

        // Events
        private void UIMaintSecurityRoles_Load(object sender, EventArgs e)
        {
            // Order matters. Columns are configured before any binding, and FRoles is loaded
            // before RefreshRoles. Groups are bound last, so the final RefreshRoleData picks up
            // the current group; the earlier call inside RefreshRoles ran with -1.
            try
            {
                // "Build" form - can't seem to assign Field Captions etc declaratively in VS
                // Menu
                tsmiNewRole.Text = ELFwk.MaintRolesNewRoleMenuItem;
                tsmiCopyRole.Text = ELFwk.MaintRolesCopyRoleMenuItem;
                // Footer 
                btnDelete.Text = ELFwk.MaintRolesDeleteButton;
                // Form
                Text = ELFwk.MaintRolesTitle;
                // Roles
                dgvRoles.AutoGenerateColumns = false;
                dgcRoleName.HeaderText = ELFwk.MaintRolesRolesHeaderRoleName;
                dgcRoleIsActive.HeaderText = ELFwk.MaintRolesRolesHeaderActive;
                // Groups
                dgvGroups.AutoGenerateColumns = false;
                dgcGroupsDisplay.HeaderText = ELFwk.MaintRolesGroupsHeaderGroupName;
                // Functions
                dgvAccess.AutoGenerateColumns = false;
                dgcItemName.HeaderText = ELFwk.MaintRolesAccessHeaderItemName;
                dgcAccessLevelDescription.HeaderText = ELFwk.MaintRolesAccessHeaderAccessLevel;
                // The column-wide list used to display every cell; a single cell swaps to its
                // row's own list only while it is being edited.
                dgcAccessLevelDescription.DataSource = EGFwk.AccessLevelSelections;
                dgcAccessLevelDescription.DisplayMember = "Display";
                dgcAccessLevelDescription.ValueMember = "Value";
                dgcAccessLevelDescription.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                // Get Data
                FRoles = EGFwk.SecurityManagerAdmin.CopyOfRoles;

                // Display Roles
                RefreshRoles();

                FGroups = EGFwk.SecurityManagerAdmin.SecurityGroupNames;
                dgvGroups.DataSource = FGroups.Count > 0 ? FGroups : null;

                // Set State
                RefreshRoleData();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiNewRole_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block brings the form back even when AddNewRole throws, and the
                // exception then reaches HandleException.
                Hide();
                try
                {
                    // Update Data model
                    EGFwk.SecurityManagerAdmin.AddNewRole(FRoles);

                    // Refresh Display
                    RefreshRoles();
                }
                finally
                {
                    Show();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }

        }

        private void tsmiCopyRole_Click(object sender, EventArgs e)
        {
            try
            {
                Hide();
                try
                {
                    // Update Data model
                    EGFwk.SecurityManagerAdmin.CopyRole(FRoles, FSelectedRole);

                    // Refresh Display
                    RefreshRoles();
                }
                finally
                {
                    Show();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void dgvRoles_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshRoleData();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The role is only marked, not removed from FRoles. RefreshRoles then hides it and
                // the selection moves to another row.
                FSelectedRole.SetDeleted();
                RefreshRoles();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshGroupData();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void dgvAccess_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Puts the error on the failing cell rather than letting the grid raise its
                // default error dialog.
                dgvAccess.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void dgvAccess_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Set up editing options
                var lAccess = dgvAccess.Rows[e.RowIndex].DataBoundItem as IESecurityRoleAccess;
                var lDGVCDD = dgvAccess.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                // While editing, the drop-down offers only the levels possible for this row's
                // item.
                lDGVCDD.DataSource = lAccess.PossibleLevelSelections;
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void dgvAccess_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var lDGVCDD = dgvAccess.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                // Restores the full list after editing, so the cell can still map any stored level
                // to its display text.
                lDGVCDD.DataSource = EGFwk.AccessLevelSelections;
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void ftrMaintRoles_OnOKClick(object sender, ECOKClickEventArgs e)
        {
            try
            {
                // |= keeps a cancel already set on the event and adds one when Save fails.
                e.CancelClose |= !Save();
            }
            catch (Exception lEx)
            {
                // Any exception keeps the form open.
                e.CancelClose = true;
                EGFwk.HandleException(lEx);
            }
        }

        private void ftrMaintRoles_OnCancelClick(object sender, ECCancelClickEventArgs e)
        {
            try
            {
                // True when any role, deleted ones included, is dirty. With no roles the form
                // closes without a prompt.
                if (FRoles.Aggregate(false, (pCurrent, pRole) => pCurrent || pRole.IsDirty))
                {
                    // Any other result of SaveChanges leaves CancelClose unchanged, so the form
                    // closes without saving.
                    switch (EGFwk.SaveChanges())
                    {
                        case ENSaveChanges.Save:
                            // A plain assignment here, unlike the |= in the OK handler.
                            e.CancelClose = !Save();
                            break;
                        case ENSaveChanges.Cancel:
                            e.CancelClose = true;
                            break;
                    }
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
    }
}
