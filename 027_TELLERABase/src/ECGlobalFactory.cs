/*
 * Builds the framework's objects behind the IEGlobalFactory interface: CSV readers, exceptions,
 * grid columns, selections, startup parameters and user interface forms. Each method creates and
 * returns a new instance, passing its arguments straight to the matching constructor. The class
 * holds no fields, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace TELLERA.Base
{

	/// <summary>
	/// Internal, so code outside the assembly can reach these objects only through IEGlobalFactory.
	/// </summary>
	internal class ECGlobalFactory: IEGlobalFactory
	{
		/// <summary>
		/// The four CSV overloads read either an open stream or a named file, with or without an
		/// explicit encoding; ECCSVReader decides what happens when no encoding is given.
		/// </summary>
		public IECSVReader NewCSVReader(Stream pStream)
		{
			return new ECCSVReader(pStream);
		}
		public IECSVReader NewCSVReader(Stream pStream, Encoding pEncoding)
		{
			return new ECCSVReader(pStream, pEncoding);
		}
		public IECSVReader NewCSVReader(string pFilename)
		{
			return new ECCSVReader(pFilename);
		}
		public IECSVReader NewCSVReader(string pFilename, Encoding pEncoding)
		{
			return new ECCSVReader(pFilename, pEncoding);
		}

		public EXException NewException(string pMessage)
		{
			return new EXException(pMessage);
		}
		public EXException NewException(string pMessage, Exception pInnerException)
		{
			return new EXException(pMessage, pInnerException);
		}

		/// <summary>
		/// The three overloads add an optional data source and then display and value member names,
		/// which are forwarded unchanged to ESGridColumn.
		/// </summary>
		public IEGridColumn NewGridColumn(string pName, string pHeader, string pProperty, int pWidth,
			ENGridColumnType pColumnType, bool pReadOnly)
		{
			return new ESGridColumn(pName, pHeader, pProperty, pWidth, pColumnType, pReadOnly);
		}
		public IEGridColumn NewGridColumn(string pName, string pHeader, string pProperty, int pWidth,
			ENGridColumnType pColumnType, bool pReadOnly, object pDataSource)
		{
			return new ESGridColumn(pName, pHeader, pProperty, pWidth, pColumnType, pReadOnly, pDataSource);
		}
		public IEGridColumn NewGridColumn(string pName, string pHeader, string pProperty, int pWidth,
			ENGridColumnType pColumnType, bool pReadOnly, object pDataSource, string pDisplayMember,
			string pValueMember)
		{
			return new ESGridColumn(pName, pHeader, pProperty, pWidth, pColumnType, pReadOnly, pDataSource,
				pDisplayMember, pValueMember);
		}

		/// <summary>
		/// One overload gives both a string and an integer result, and another attaches an object
		/// as well; the last gives only a display text and an object.
		/// </summary>
		public IESelection NewSelection(string pDisplay, string pResultString, int pResultInt)
		{
			return new ESSelection(pDisplay, pResultString, pResultInt);
		}
		public IESelection NewSelection(string pDisplay, string pResultString, int pResultInt, object pObject)
		{
			return new ESSelection(pDisplay, pResultString, pResultInt, pObject);
		}
		public IESelection NewSelection(string pDisplay, object pObject)
		{
			return new ESSelection(pDisplay, pObject);
		}

		public IESelectionList NewSelectionList()
		{
			return new ECSelectionList();
		}

		public IEStartupParam NewStartupParam(string pCode, string pName, string pHelpText, bool pHasValue,
			bool pIsCompulsory, string[] pAltCodes, ENStartupParamType pParamType)
		{
			return new ECStartupParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, pParamType);
		}

		/// <summary>
		/// The form type is chosen at run time from EGGlobal.AboutFormType rather than fixed here.
		/// </summary>
		public UIAbout NewUIAbout()
		{
			try
			{
				// Activator.CreateInstance uses the parameterless constructor. If the created
				// object does not derive from UIAbout, the cast throws InvalidCastException.
				return (UIAbout)Activator.CreateInstance(EGGlobal.AboutFormType);
			}
			catch (InvalidCastException)
			{
                // Only the failed cast is turned into an EXException carrying
                // ELGlobal.AboutAncestorError; other errors, such as a type with no parameterless
                // constructor, propagate unchanged.
                throw EGGlobal.Factory.NewException(ELGlobal.AboutAncestorError);
			}
		}

		public UIChangePassword NewUIChangePassword()
		{
			return new UIChangePassword();
		}
		public IUInputBox NewUIInputBox(string pPrompt)
		{
			return new UIInputBox(pPrompt);
		}
		public UILogon NewUILogon(bool pUseUserName)
		{
			return new UILogon(pUseUserName);
		}
		public UILogon NewUILogon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName)
		{
			return new UILogon(pUseUserName, pSelectUserName, pStoreUserName);
		}
		public IUForm NewUIMaintSecurityRoles()
		{
			return new UIMaintSecurityRoles();
		}
		public IUForm NewUIMaintSecurityUsers()
		{
			return new UIMaintSecurityUsers();
		}
		public UINewSecurityRole NewUINewSecurityRole(List<IESecurityRole> pRoles)
		{
			return new UINewSecurityRole(pRoles);
		}
		public UINewSecurityUser NewUINewSecurityUser(List<IESecurityUser> pUsers)
		{
			return new UINewSecurityUser(pUsers);
		}

		public EXValidationException NewValidationException(string pMessage)
		{
			return new EXValidationException(pMessage);
		}
		public EXValidationException NewValidationException(string pMessage, string pReason, object pItem)
		{
			return new EXValidationException(pMessage, pReason, pItem);
		}
		/// <summary>
		/// The index and root arguments are passed straight to EXValidationException.
		/// </summary>
		public EXValidationException NewValidationException(string pMessage, string pReason, object pItem,
			int pIdx, EXValidationException pRoot)
		{
			return new EXValidationException(pMessage, pReason, pItem, pIdx, pRoot);
		}

	}
}
