/*
 * Builds lookup tables from an XML meter description and serves them to the field objects that
 * decode meter data. InitFromXml walks the top-level elements. Bit fields and enums go into
 * name-keyed tables. For each DataSource element it builds one data-id record and the list of its
 * MeterModel texts, then LoadFields creates one field object per Field element and registers that
 * same instance under every listed model. SetMeterModel selects which model's table Field
 * searches, and it must name a loaded model or Field throws. Enum and BitField throw for an
 * unknown name instead of returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace TELLERA.PMU
{
	class ECMeterDescription : IEInitFromXml
	{
		string FMeterModel = "";
		readonly Dictionary<string, Dictionary<string, ECMeterField>> FDataFields = new Dictionary<string, Dictionary<string, ECMeterField>>();
		readonly Dictionary<string, Dictionary<uint, ECEnumInfo>> FEnums = new Dictionary<string, Dictionary<uint, ECEnumInfo>>();
		readonly Dictionary<string, List<ECBitInfo>> FBitFields = new Dictionary<string, List<ECBitInfo>>();

		private void LoadFields( XmlNode pNode, List<string> pMeterModelList, ESDataIdInfo pDataIdInfo )
		{
			// Running byte offset: each field starts where the previous one ended unless an Offset
			// attribute resets it, e.g. a field at 10 with a 4-byte format puts the next field at
			// 14.
			int Offset = 0;

			foreach ( XmlNode Node in pNode.ChildNodes )
			{
				if ( Node is XmlElement && Node.Name == "eml:Field" )
				{
					string FieldName = Node.Attributes["Name"].Value;
					XmlAttribute MdlNameAttr = Node.Attributes["Offset"];
					if ( MdlNameAttr != null )
						Offset = int.Parse( MdlNameAttr.Value );

					ECMeterField DataField = new ECMeterField( this, pDataIdInfo, Offset );
					DataField.InitFromXml( Node );
					Offset += DataField.LengthBytes;

					foreach ( string MeterModel in pMeterModelList )
					{
						if ( !FDataFields.ContainsKey( MeterModel ) )
							FDataFields.Add( MeterModel, new Dictionary<string, ECMeterField>() );
						// A later Field with the same name replaces the earlier one for that
						// model. With an empty model list the field is built but stored nowhere.
						FDataFields[MeterModel][FieldName] = DataField;
					}
				}
			}
		}

		public void SetMeterModel( string pModelName )
		{
			FMeterModel = pModelName;
		}

		#region IEInitFromXml Implementation
		public void InitFromXml( System.Xml.XmlNode pNode )
		{
			foreach ( XmlNode ChildNode in pNode.ChildNodes )
			{
				if ( ChildNode is XmlElement )
				{
					if ( ChildNode.Name == "eml:BitField" )
					{
						string Name = ChildNode.Attributes["Name"].Value;

						// Repeated BitField elements with one name append to the same list, and
						// repeated Enum elements merge into one table.
						if ( !FBitFields.ContainsKey( Name ) )
							FBitFields[Name] = new List<ECBitInfo>();

						foreach ( XmlNode BitNode in ChildNode.ChildNodes )
						{
							if ( BitNode is XmlElement && BitNode.Name == "eml:Bit" )
							{
								ECBitInfo BitInfo = new ECBitInfo();
								BitInfo.InitFromXml( BitNode );
								FBitFields[Name].Add( BitInfo );
							}
						}
					}
					if ( ChildNode.Name == "eml:Enum" )
					{
						string Name = ChildNode.Attributes["Name"].Value;

						if ( !FEnums.ContainsKey( Name ) )
							FEnums[Name] = new Dictionary<uint, ECEnumInfo>();

						foreach ( XmlNode EnumNode in ChildNode.ChildNodes )
						{
							if ( EnumNode is XmlElement && EnumNode.Name == "eml:Value" )
							{
								uint RawVal = uint.Parse( EnumNode.Attributes["Value"].Value );
								ECEnumInfo EnumVal = new ECEnumInfo();
								EnumVal.InitFromXml( EnumNode );
								// A duplicate raw value overwrites the earlier description.
								FEnums[Name][RawVal] = EnumVal;
							}
						}
					}
					else if ( ChildNode.Name == "eml:DataSource" )
					{
						ESDataIdInfo DataIdInfo = new ESDataIdInfo();
						DataIdInfo.InitFromXml( ChildNode );

						// Build list of meter models associated with this DataSource element
						List<string> MeterModels = new List<string>( from XmlNode childNode in ChildNode.ChildNodes
																	 where childNode.Name == "eml:MeterModel"
																	 select childNode.InnerText );

						// LoadFields only picks up eml:Field children, so the MeterModel children
						// collected above are skipped there.
						LoadFields( ChildNode, MeterModels, DataIdInfo );
					}
				}
			}
		}
		#endregion

		public ECMeterField Field( string pFieldName )
		{
			// An unknown model throws, but an unknown field name within a known model returns
			// null.
			if ( !FDataFields.ContainsKey( FMeterModel ) )
				throw new Exception( string.Format( ELInstallCheckPlugIn.UnknownMeterModel, FMeterModel ) );

			if ( FDataFields[FMeterModel].ContainsKey( pFieldName ) )
				return FDataFields[FMeterModel][pFieldName];

			return null;
		}

		public Dictionary<uint, ECEnumInfo> Enum( string pEnumName )
		{
			if ( FEnums.ContainsKey( pEnumName ) )
				return FEnums[pEnumName];

			throw new Exception( string.Format( ELInstallCheckPlugIn.EnumNotFound, pEnumName ) );
		}

		public List<ECBitInfo> BitField( string pBitFieldName )
		{
			if ( FBitFields.ContainsKey( pBitFieldName ) )
				return FBitFields[pBitFieldName];

			throw new Exception( string.Format( ELInstallCheckPlugIn.BitfieldNotFound, pBitFieldName ) );
		}
	}
}
