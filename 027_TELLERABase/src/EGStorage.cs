/*
 * Global registry of storage managers, one of which can be selected as current, together with the
 * shared storage factory. Managers are registered first and then chosen by name with UseManager.
 * Deregistering a manager shuts it down and clears the current selection if that manager was the
 * one selected.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base {
	public static class EGStorage {
		public static void RegisterManager(IEStorageManager pManager) {
			// Duplicate names are not checked: DeregisterManager removes the first manager with a
			// given name, while UseManager selects the last.
			FManagers.Add(pManager);
		}

		public static void DeregisterManager(String pName) {
			IEStorageManager vSM = null;
			foreach (IEStorageManager xM in FManagers) {
				if (xM.Name == pName) {
					vSM = xM;
					break;
				}
			}
			if (vSM == null) {
				throw EGGlobal.Factory.NewException(String.Format(ELStorage.NonExistantStorageManagerError, pName));
			}
			vSM.DoShutdown();
			FManagers.Remove(vSM);
			if (FCurrentManager == vSM) { FCurrentManager = null; }
		}

		public static void Reset() {
			// Clears the list without calling DoShutdown on any manager, unlike DeregisterManager.
			FManagers.Clear();
			FCurrentManager = null;
		}

		public static void Shutdown() {
			foreach (IEStorageManager xM in FManagers) {
				xM.DoShutdown();
			}
		}

		public static void UseManager(String pName) {
			// A null or empty name deselects the current manager instead of throwing.
			if (pName == String.Empty || pName == null) {
				FCurrentManager = null;
				return;
			}
			bool vFound = false;
			foreach (IEStorageManager xM in FManagers) {
				if (xM.Name == pName) {
					FCurrentManager = xM;
					vFound = true;
				}
			}
			if (vFound == false) {
				throw EGGlobal.Factory.NewException(String.Format(ELStorage.NonExistantStorageManagerError, pName));
			}
		}

		private static IEStorageFactory FFactory = new ECStorageFactory();
		private static List<IEStorageManager> FManagers = new List<IEStorageManager>();
		private static IEStorageManager FCurrentManager = null;
		public static IEStorageFactory Factory {
			get {
				if (FFactory == null) {
					throw EGGlobal.Factory.NewException(ELStorage.FactoryNotInitialised);
				}
				return FFactory;
			}
		}
		public static IEStorageManager Manager { get { return FCurrentManager; } }
	}
}
