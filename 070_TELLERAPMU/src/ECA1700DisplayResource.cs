using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;



namespace TELLERA.PMU
	{
	#region Class ECA1700DisplayResource

	/// <summary>
	/// Shared text resource used by several display items; its address is wherever it is placed in
	/// the latest layout.
	/// </summary>
	internal class ECA1700DisplayResource : ECBase, IEA1700DisplayResource
		{
		// The address changes depending on which sequence is loaded last.
		// Hence we need to update it ouselves....

		private ushort FAddress;
		private readonly ENA1700Resource FType;
		private readonly List<IEA1700PageElement> FElements = new List<IEA1700PageElement>();
		private readonly List<IEA1700DisplayItem> FReferencedBy = new List<IEA1700DisplayItem>();

		// Resources that store page texts 1E & 1F - cannot parse them yet
		// No known entry on the DAPA A1700 Configurator
		private readonly ENA1700Resource[] FCannotParse =
			{
			ENA1700Resource.PhaseDescriptionAB, ENA1700Resource.PhaseDescriptionABC,
			ENA1700Resource.PhaseDescriptionAC, ENA1700Resource.PhaseDescriptionBC,
			ENA1700Resource.Custom
			};
		
		private const string END_OF_LINE_TOKEN	= "0A";

		public ECA1700DisplayResource( ENA1700Resource pType, IEA1700PageElement pElement  )
			{
			FType = pType;
			FElements.Add( pElement );
			}
		
		protected override void AddDebugData( XmlNode pNode )
			{
			AddDebugData( pNode, "Elements", FElements );
			AddDebugData( pNode, "Address", FAddress );
			AddDebugData( pNode, "Resource Type", FType );
			AddDebugData( pNode, "Referenced By", FReferencedBy );
			}

		public void AddElement( IEA1700PageElement pElement )
			{
			FElements.Add( pElement );
			}

		public string AsMeterData( IEA1700UserMessageTextList pUserMessages )
			{
			IEA1700DisplayItem lRefItem = null;
			if( IsReferenced )
				{
				// Elements are rendered against the first item that references the resource, or
				// null when none does.
				lRefItem = FReferencedBy[0];
				}

			return FElements.Aggregate( "", ( pCurrent, pElement ) => pCurrent + pElement.AsMeterData( lRefItem, pUserMessages ) ) +
				END_OF_LINE_TOKEN;
			}

		public void Initialise()
			{
			// Clears references and address before a new layout or parse, so stale items do not
			// drive rendering.
			FReferencedBy.Clear();
			FAddress = 0;
			}

		public void Parse( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages  )
			{
			// We need the Parsed Item so that we know where we were displaying
			// the value, and can delete it from the hardcoded Top / Bottom line in the 
			// Display Item

			FAddress = pOffset;

			// Can this type of resource be parsed ?
			if( new List<ENA1700Resource>( FCannotParse ).Contains( FType ) == false )
				{
				// The byte address doubled gives the character position in the hex string, e.g.
				// address 0x40 starts at character 128; the cast truncates addresses above 0x7FFF.
				ushort lOffset = (ushort)(pOffset * 2); // Address * 2 (i.e. nibbles)

				for( int i = 0; i < FElements.Count; i++ )
					{
					lOffset = FElements[i].Parse( pDisplayItem, pData, lOffset, pMessages );
					if( i + 1 < FElements.Count && FElements[i] is ECA1700PageTopLine && FElements[i+1] is ECA1700PageText )
						{
						// We need to remove the text from the Beginning of the TopLine in the
						// Display Item. We parsed it, so that the text did not appear in configurations that did not have that text at the beginning
						// (because we had loaded it as PageText ( i.e. Hard coded text ) EDIS DESKTOP
						ECA1700PageText lText = ( ( ECA1700PageText )FElements[i+1] );
						string lLine = pDisplayItem.TopLineWithoutPrefix;
						string lNewLine = lLine.Substring( 0, lLine.Length - lText.Text.Length );
						pDisplayItem.TopLineWithoutPrefix = lNewLine;
						lOffset -= ( ushort )( lText.Text.Length * 2 );
						}

					if( i + 1 < FElements.Count && FElements[i] is ECA1700PageMessage && FElements[i+1] is ECA1700PageText)
						{
						// Same comments apply as to the Top Line. We have parsed text, count the offset. But we don't want to show the text
						// If the config doesn't have it there.
						ECA1700PageMessage lMessage = (FElements[i] as ECA1700PageMessage);
						ECA1700PageText lText = (FElements[i+1] as ECA1700PageText);

						string lOldMessage = pMessages.GetItem(lMessage.MessageType).Text;
						string lNewMessage = lOldMessage.Substring(0, lOldMessage.Length - lText.Text.Length);
						pMessages.GetItem(lMessage.MessageType).Text = lNewMessage;
						lOffset -= (ushort)(lText.Text.Length * 2);
						}

					}
				}

			// The parsed item is recorded as a referrer even when the resource type cannot be
			// parsed.
			FReferencedBy.Add( pDisplayItem );
			}

		public ushort UpdateAddress( ushort pOffset, IEA1700UserMessageTextList pUserMessages )
			{
			ushort lOffset = pOffset;
			// The address is set from the running offset so it follows the order in which
			// resources are laid out.
			FAddress = lOffset;

			IEA1700DisplayItem lRefItem = null;
			if( IsReferenced )
				{
				lRefItem = FReferencedBy[0];
				}

			lOffset = FElements.Aggregate( lOffset,
				( pCurrent, pElement ) => pElement.UpdateAddress( pCurrent, lRefItem, pUserMessages ) );
			// End the Resource
			lOffset++;

			return lOffset;
			}

		public ushort Address { get { return FAddress; } }

		public bool IsReferenced { get { return FReferencedBy.Count > 0; } }

		public void AddReference( IEA1700DisplayItem pItem )
			{
			FReferencedBy.Add( pItem );
			// Switch elements pass the new referrer on to the resources they switch between.
			foreach( IEA1700PageElement lRes in FElements.Where( lRes => lRes is ECA1700PageSwitch ) )
				{
				( lRes as ECA1700PageSwitch ).SetResourcesAsReferencedBy( pItem );
				}
			}
		}

	#endregion
	}
