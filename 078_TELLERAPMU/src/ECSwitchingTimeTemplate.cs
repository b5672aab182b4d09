/*
 * Holds one switching-time slot of a day: a rate plus on and off times in minutes, persisted as a
 * SwitchingTimeTemplate row under its owning day definition. The editing methods (Move, Stretch,
 * Merge, SwitchRate, SetFromTimespans) change values through setters or code that marks the object
 * dirty, while loading assigns the fields directly. GetRectangle and the hit-test methods map the
 * slot to a drawn bar and to positions on it, with pScale as the width of one minute in bounds
 * units.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU {
	public class ECSwitchingTimeTemplate: ECPersisted, IESwitchingTimeTemplate {
                // set default to 0 
				private const ushort DEF_MINUTES = 0;
				private const int DEF_RATE = 0;
		private IEDayDefinition FDayDefinition;
		private int FRate;
		private ushort FOnMinutes;
		private ushort FOffMinutes;
		public ECSwitchingTimeTemplate(IEDayDefinition pDayDefinition)
			: base() {
			FDayDefinition = pDayDefinition;
		}
		/// <summary>
		/// This constructor goes through the setters, so a newly built slot is dirty, unlike one
		/// filled by ReadDataRecord.
		/// </summary>
		public ECSwitchingTimeTemplate(IEDayDefinition pDayDefinition,int pRate,ushort pOnMinutes,ushort pOffMinutes): this(pDayDefinition) {
			FRate = pRate;
			SetOnMinutes(pOnMinutes);
			SetOffMinutes(pOffMinutes);
		}
		private void SetOnMinutes(ushort pValue) {
			FOnMinutes = pValue;
			SetDirty();
		}
		private void SetOffMinutes(ushort pValue) {
			FOffMinutes = pValue;
			SetDirty();
		}
		protected override void DoSubGet() {
			// nothing to do
		}
		protected override void DoSubSave() {
			// nothing to do
		}
		protected override void DoSubState(IEState pState) {
			// nothing to do
		}
		protected override void DoValidate() {
			// nothing to do
		}
		protected override IEDataTable GetDataTable() {
			return new EDSwitchingTimeTemplate();
		}
		/// <summary>
		/// Fields are assigned directly, so loading does not mark the object dirty. DayIndex is not
		/// read back; the owning day definition comes from the constructor instead.
		/// </summary>
		protected override void ReadDataRecord(IEDataRecord pRecord) {
			ID = pRecord.GetIntByName("SwitchingTimeTemplateID", -1);
			FRate = pRecord.GetIntByName("Rate",DEF_RATE);
			FOnMinutes = pRecord.GetUInt16ByName("OnMinutes",DEF_MINUTES);
			FOffMinutes = pRecord.GetUInt16ByName("OffMinutes",DEF_MINUTES);
		}
		protected override void WriteDataRecord(IEDataRecord pRecord) {
			pRecord.SetValue("SwitchingTimeTemplateID",ID);
			pRecord.SetValue("DayIndex",FDayDefinition.ID);
			pRecord.SetValue("Rate",FRate);
			pRecord.SetValue("OnMinutes",FOnMinutes);
			pRecord.SetValue("OffMinutes",FOffMinutes);
		}
		/// <summary>
		/// Example: bounds X 10, scale 0.5, on 60 and off 120 give X 41 and width 28. The bar is
		/// inset one unit left and right and three units top and bottom.
		/// </summary>
		public Rectangle GetRectangle(Rectangle pBounds,float pScale) {
			return new Rectangle(
				(int)(pBounds.X+(OnMinutes*pScale)+1),
				(int)(pBounds.Y+3),
				(int)((Duration*pScale)-2),
				(int)(pBounds.Height-6)
			);
		}
		/// <summary>
		/// With step 10, on 60 and off 120, the half-step is 5 by integer division. That gives
		/// contents 65–114, start 56–64 (strict test) and end 115–125 (inclusive test), so the
		/// three regions do not overlap.
		/// </summary>
		public bool IsTimeTouchingContents(ushort pTime,int pMinimumStep) {
			return pTime >= OnMinutes+pMinimumStep/2 && pTime < OffMinutes-pMinimumStep/2;
		}
		public bool IsTimeTouchingStart(ushort pTime,int pMinimumStep) {
			return Math.Abs(pTime-OnMinutes) < pMinimumStep/2;
		}
		public bool IsTimeTouchingEnd(ushort pTime,int pMinimumStep) {
			return Math.Abs(pTime-OffMinutes) <= pMinimumStep/2;
		}
		public bool Matches(IESwitchingTimeTemplate pSwitchingTime) {
			return pSwitchingTime.Rate == FRate && 
				pSwitchingTime.OnMinutes == FOnMinutes &&
				pSwitchingTime.OffMinutes == FOffMinutes;
		}
		/// <summary>
		/// Extends this slot to end where pItem ends and marks pItem deleted. This slot's start and
		/// rate are kept.
		/// </summary>
		public void Merge(IESwitchingTimeTemplate pItem) {
			SetOffMinutes(pItem.OffMinutes); 
			pItem.SetDeleted();
		}
		/// <summary>
		/// Shifts both ends by the same signed amount; for example, -15 moves 60–120 to 45–105.
		/// </summary>
		public void Move(short pTimeAdjustment) {
			SetOffMinutes((ushort)(OffMinutes+pTimeAdjustment));
			SetOnMinutes((ushort)(OnMinutes+pTimeAdjustment));
		}
		public void SetFromTimespans(TimeSpan pOnTime,TimeSpan pOffTime) {
			SetOnMinutes((ushort)pOnTime.TotalMinutes);
			SetOffMinutes((ushort)pOffTime.TotalMinutes);
		}
		/// <summary>
		/// The new time is clamped so the slot cannot invert. The drag is ignored entirely if it
		/// would cross a list neighbour: the previous item's end for a start drag, or the next
		/// item's start for an end drag. Any other drag mode changes nothing.
		/// </summary>
		public void Stretch(ushort pTime,List<IESwitchingTimeTemplate> pItems,DragModeEnum pDragMode) {
			int lIndex = pItems.IndexOf(this);
			ushort lNewTime = pTime;
			switch (pDragMode) {
				case DragModeEnum.StretchStart:
					if (lNewTime > OffMinutes) lNewTime = OffMinutes;
					if (lIndex != 0 && lNewTime < pItems[lIndex-1].OffMinutes) return;
					SetOnMinutes(lNewTime);
					break;
				case DragModeEnum.StretchEnd:
					if (lNewTime < OnMinutes) lNewTime = OnMinutes;
					if (lIndex != pItems.Count-1 && lNewTime > pItems[lIndex+1].OnMinutes) return;
					SetOffMinutes(lNewTime);
					break;
			}
		}
		public void SwitchRate(int pNewRate) {
			FRate = pNewRate;
			SetDirty();
		}
		public int Rate {
			get {
				return FRate;
			}
		}
		public ushort OnMinutes {
			get {
				return FOnMinutes;
			}
		}
		public ushort OffMinutes {
			get {
				return FOffMinutes;
			}
		}
		/// <summary>
		/// Convert.ToUInt16 throws OverflowException when OffMinutes is less than OnMinutes.
		/// </summary>
		public ushort Duration {
			get {
				return Convert.ToUInt16(FOffMinutes-FOnMinutes);
			}
		}
		public string OnMinutesText {
			get {
				// For example, 545 minutes gives "09:05"; DurationText joins both ends in the form
				// "09:05-10:30".
				return String.Format("{0:00}:{1:00}",OnMinutes/60,OnMinutes % 60);
			}
		}
		public string OffMinutesText {
			get {
				return String.Format("{0:00}:{1:00}",OffMinutes/60,OffMinutes % 60);
			}
		}
		public string DurationText {
			get {
				return String.Format("{0:00}:{1:00}-{2:00}:{3:00}",OnMinutes/60,OnMinutes % 60,OffMinutes/60,OffMinutes % 60);
			}
		}
	}
}
