/*
 * Gives each PMU element type its own named list interface over the generic list interfaces of
 * TELLERA.AppFwk. None of these interfaces adds a member, so each list offers exactly what its
 * base declares for its element type. The named types let code ask for a list of, say, report rows
 * without spelling out the generic form.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Unlike every other list declared here, the connection list derives from IEPersistedList
    /// rather than IEList.
    /// </summary>
    public interface IEConnectionList : IEPersistedList<IEConnection>
    {
    }

    public interface IEDLMSMeterTypeList : IEList<IEDLMSMeterType>
    {
    }

    public interface IEFLAGMeterTypeList : IEList<IEFLAGMeterType>
    {
    }

    public interface IEMeterFamilyList : IEList<IEMeterFamily>
    {
    }

    public interface IEMeterGroupList : IEList<IEMeterGroup>
    {
    }

    public interface IEMeterGroupSetList : IEList<IEMeterGroupSet>
    {
    }

    public interface IEPMUMappingList : IEList<IEPMUMapping>
    {
    }

    public interface IEPageList : IEList<IEPage>
    {
    }

    public interface IESetCompatibilityList : IEList<IESetCompatibility>
    {
    }

    public interface IEPMUItemConditionList : IEList<IEPMUItemCondition>
    {
    }

    public interface IEReportColumnList : IEList<IEReportColumn>
    {
    }

    public interface IEReportLineCellList : IEList<IEReportLineCell>
    {
    }

    public interface IEReportLineList : IEList<IEReportLine>
    {
    }

    public interface IEReportRowList : IEList<IEReportRow>
    {
    }

    public interface IEReportTextList : IEList<IEReportText>
    {
    }

    /// <summary>
    /// Because IEReportComponent derives from IEReportWritable, report components can also be held
    /// in this list.
    /// </summary>
    public interface IEReportWritableList : IEList<IEReportWritable>
    {
    }

    public interface IECOSEMAttributeList : IEList<IECOSEMAttribute>
    {
    }

    public interface IECOSEMConditionList : IEList<IECOSEMCondition>
    {
    }

    public interface IECOSEMDataList : IEList<IECOSEMData>
    {
    }

    public interface IECOSEMDataReadList : IEList<IECOSEMDataRead>
    {
    }

    public interface IEFLAGDataConditionList : IEList<IEFLAGDataCondition>
    {
    }

    public interface IEFLAGDataReadList : IEList<IEFLAGDataRead>
    {
    }
}
