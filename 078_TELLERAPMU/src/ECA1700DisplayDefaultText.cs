using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// One default display text, keyed by its ENA1700DefaultText type and stored in column
	/// DisplayID.
	/// </summary>
	class ECA1700DisplayDefaultText : ECPersisted, IEA1700DisplayDefaultText
	{
		private ENA1700DefaultText FDefaultTextType;
		private string FText = "";

		public ECA1700DisplayDefaultText()
		{
		}

		#region ECPersisted Members

		/// <summary>Implementation of DoSubGet inherits from ECPersisted base</summary>
		protected override void DoSubGet()
		{
		}

		/// <summary>Implementation of DoSubSave inherits from ECPersisted base</summary>
		protected override void DoSubSave()
		{
		}

		/// <summary>Implementation of DoSubState inherits from ECPersisted base</summary>
		protected override void DoSubState( IEState pState )
		{
		}

		/// <summary>Implementation of DoValidate inherits from ECPersisted base</summary>
		protected override void DoValidate()
		{
		}

		/// <summary>Returns the APD default display text data table</summary>
		protected override IEDataTable GetDataTable()
		{
			return new EDA1700DisplayDefaultText();
		}

		/// <summary>Reads the APD default text info</summary>
		protected override void ReadDataRecord( IEDataRecord pRecord )
		{
			ID = pRecord.GetIntByName( "DisplayDefaultTextID", -1 );
			// The type is stored as a 16-bit number and cast back to the enum without range
			// checking.
			FDefaultTextType = (ENA1700DefaultText)pRecord.GetUInt16ByName( "DisplayID", 0 );
			FText = pRecord.GetStringByName( "DefaultText", "" );
		}

		/// <summary>Writes the APD default text</summary>
		protected override void WriteDataRecord( IEDataRecord pRecord )
		{
			pRecord.SetValue( "DisplayDefaultTextID", ID );
			pRecord.SetValue( "DisplayID", (ushort)FDefaultTextType );
			pRecord.SetValue( "DefaultText", FText );
		}
		#endregion

		#region IEA1700DisplayDefaultText Members
		/// <summary>Gets the default text type</summary>
		public ENA1700DefaultText DefaultTextType
		{
			// Read-only, so the type can only come from a loaded record.
			get { return FDefaultTextType; }
		}

		/// <summary>Gets/sets the default text</summary>
		public string Text
		{
			get { return FText; }
			set
			{
				// Like the other setters, this only marks the object dirty on a real change.
				if( FText != value )
				{
					FText = value;
					SetDirty();
				}
			}
		}
		#endregion
	}
}
