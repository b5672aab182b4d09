/*
 * Gives a script selector editor fixed answers. Every description is "...", the colour is always
 * light gray, and rate-off always reads false because its setter discards the value. Enabled,
 * ScriptsNumber and RatesList only store what they are given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TELLERA.PMU
{
	/// <summary>
	/// Default implementation of script selector editor
	/// </summary>
	internal class ECDefaultScriptEditor : IEScriptSelectorEditor
	{
		#region IEScriptSelectorEditor Members

		public event EventHandler ScriptChanged;

		public string GetDescription(ushort pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList)
		{
			return "...";
		}
		
		public string GetShortDescription(ushort pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList)
		{
			return "...";
		}

		public Color GetColour(ushort pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList)
		{
			return Color.LightGray;
		}
		
		public bool Enabled { get; set; }

		public int ScriptsNumber { get; set; }

		public IEDLMSScriptDescriptor SelectedScriptDescriptor
		{
			// Builds a new descriptor with selector 0 on every read, so two reads return different
			// objects.
			get { return new ECScriptDescriptor(0, ENPMUItemType.ActiveScriptTableLogicalName); }
		}

		public bool RateOffEnabled
		{
			get { return false; }
			set { }
		}

		public List<IETariffRate> RatesList { get; set; }

		#endregion
	}
}
