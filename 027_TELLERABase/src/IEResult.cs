/*
 * Describes one result row as a list of IEData values that can be read by position or by column
 * name. Each typed getter takes a fallback argument named pNullValue along with the column name.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEResult
	{
		void			AddData(IEData pData);
		bool			GetBoolByName(string pName, bool pNullValue);
		string			GetStringByName(string pName, string pNullValue);
		int				GetIntByName(string pName, int pNullValue);
		double			GetDoubleByName(string pName, double pNullValue);
		DateTime		GetDateTimeByName(string pName, DateTime pNullValue);
		/// <summary>
		/// IsNull takes only a position; no by-name form is declared.
		/// </summary>
		bool			IsNull(int pIdx);
		List<IEData>	Data { get; }
		object this[int pIdx] {get;}
		/// <summary>
		/// This indexer reads by column name, alongside the positional indexer above.
		/// </summary>
		object this[string pName] {get;}
	}

	//=========================================================
}
