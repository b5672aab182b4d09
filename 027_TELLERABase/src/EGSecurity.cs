/*
 * Holds process-wide security state: a factory for security data, groups, items, roles, role
 * access, users and user-role links, plus one security manager. The factory is created eagerly as
 * an ECSecurityFactory. The manager starts null and is assigned through FullManager, which refuses
 * a second assignment. Reset clears the manager so it can be assigned again. Manager exposes the
 * same instance through the narrower IESecurityManager interface and returns null until one is
 * assigned.
 */
using System;

namespace TELLERA.Base
{
    #region EGSecurity

    public static class EGSecurity
    {
        #region Statics - Mmbers, Propoerties and Methods

        public const String VALID_ACCESS_LEVELS = @"VACMDFEN";

        public static void Reset()
        {
            FManager = null;
        }

        private static IESecurityFactory FFactory = new ECSecurityFactory();
        private static IESecurityManagerFull FManager = null;

        internal static IESecurityFactory Factory
        {
            get
            {
                if (FFactory == null)
                {
                    throw EGGlobal.Factory.NewException(ELSecurity.FactoryNotInitialised);
                }
                return FFactory;
            }
        }

        internal static IESecurityManagerFull FullManager
        {
            get
            {
                return FManager;
            }
            set
            {
                // Assignment works only once: a second set while a manager is held throws
                // ManagerReinitialised, even when the same instance is passed, so call Reset first
                // to replace it.
                if (FManager != null)
                {
                    throw EGGlobal.Factory.NewException(ELSecurity.ManagerReinitialised);
                }
                FManager = value;
            }
        }

        public static IESecurityManager Manager { get { return FManager; } }

        #endregion
    }

    #endregion

    #region ECSecurityFactory

    internal class ECSecurityFactory : IESecurityFactory
    {
        #region IESecurityFactory Members

        public IESecurityData NewSecurityData()
        {
            return new ECSecurityData();
        }

        public IESecurityGroup NewSecurityGroup(int pID, String pName)
        {
            // ESSecurityGroup is a struct, so the returned interface holds a boxed copy, but that
            // copy's Items list is the same list object.
            return new ESSecurityGroup(pID, pName);
        }

        public IESecurityItem NewSecurityItem(int pItemID, String pItemName)
        {
            return new ESSecurityItem(pItemID, pItemName);
        }

        public IESecurityItem NewSecurityItem(int pItemID, String pItemName, String pAccessLevels)
        {
            return new ESSecurityItem(pItemID, pItemName, pAccessLevels);
        }

        public IESecurityRole NewSecurityRole()
        {
            return new ECSecurityRole();
        }

        public IESecurityRoleAccess NewSecurityRoleAccess()
        {
            return new ECSecurityRoleAccess();
        }

        public IESecurityUser NewSecurityUser()
        {
            return new ECSecurityUser();
        }

        public IESecurityUserRole NewSecurityUserRole()
        {
            return new ECSecurityUserRole();
        }

        #endregion
    }

    #endregion
}
