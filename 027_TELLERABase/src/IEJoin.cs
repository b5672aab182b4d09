/*
 * Describes a table join as read-only data: the joined table and its correlation name, two arrays
 * of column names for the from and to sides, and an ENJoinType.
 */
using System;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEJoin
	{
		string TableName {get;}
		string CorrelationName {get;}
		string[] JoinFromColumns {get;}
		string[] JoinToColumns {get;}
		ENJoinType Type {get;}
	}
	//=========================================================
}
