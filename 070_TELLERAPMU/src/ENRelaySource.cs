/*
 * Byte-backed relay sources, implicitly numbered from ImportWh at 0 to VA2 at 49, with Undefined
 * pinned at 255.
 */
namespace TELLERA.PMU
{
	public enum ENRelaySource : byte
	{
		ImportWh,
		ExportWh,
		ImportCapvarh,
		ExportCapvarh,
		ImportIndvarh,
		ExportIndvarh,
		TotalVA,
		CustDef1,
		CustDef2,
		CustDef3,
		Input1,
		Input2,
		Input3,
		Input4,
		TOU1,
		TOU2,
		TOU3,
		TOU4,
		TOU5,
		TOU6,
		TOU7,
		TOU8,
		TOU9,
		TOU10,
		TOU11,
		TOU12,
		TOU13,
		TOU14,
		TOU15,
		TOU16,
		Importvarh,
		Exportvarh,
		/// <summary>
		/// TOU17 is 32, after Exportvarh at 31, not after TOU16 at 29.
		/// </summary>
		TOU17,
		TOU18,
		TOU19,
		TOU20,
		TOU21,
		TOU22,
		TOU23,
		TOU24,
		TOU25,
		TOU26,
		TOU27,
		TOU28,
		TOU29,
		TOU30,
		TOU31,
		TOU32,

		VA1,
		VA2,

		Undefined = 255
	}
}
