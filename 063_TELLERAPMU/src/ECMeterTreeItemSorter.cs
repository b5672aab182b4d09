/*
 * Orders meter tree items for the ECSorter base class. Under "NameAsc" or "NameDesc", items are
 * grouped by ItemType ascending and then compared by Name in the chosen direction. Any other key
 * falls back to the base comparison.
 */
using System;

namespace TELLERA.PMU
{
    class ECMeterTreeItemSorter : ECSorter
    {
        #region Constructor and Overrides

        public ECMeterTreeItemSorter(string pSortBy)
            : base(pSortBy)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// 根据指定的排序依据排序
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns>返回状态值: -1 小于; 0 等于;大于 1</returns>
        protected override int DoCompare(object p1, object p2)
        {
            // The base result survives only when SortBy matches neither name key, because both
            // branches overwrite it.
            int ReturnValue = base.DoCompare(p1, p2);

            //名称升序
            if (base.SortBy == "NameAsc")
            {
                //类型一样进行名称排序
                ReturnValue = (p1 as IEMeterTreeItem).ItemType.CompareTo((p2 as IEMeterTreeItem).ItemType);
                if (ReturnValue == 0)
                {
                    ReturnValue = (p1 as IEMeterTreeItem).Name.CompareTo((p2 as IEMeterTreeItem).Name);
                }
            }
            //名称降序
            else if (base.SortBy == "NameDesc")
            {
                //类型一样进行名称排序
                ReturnValue = (p1 as IEMeterTreeItem).ItemType.CompareTo((p2 as IEMeterTreeItem).ItemType);
                if (ReturnValue == 0)
                {
                    // Swapping the operands reverses only the name order, while ItemType stays
                    // ascending. For example, names "A" and "B" of equal type give a positive
                    // result, so "B" sorts first.
                    ReturnValue = (p2 as IEMeterTreeItem).Name.CompareTo((p1 as IEMeterTreeItem).Name);
                }
            }

            return ReturnValue;
        }

        protected override bool ValidateSortBy(string pSortBy)
        {
            return base.ValidateSortBy(pSortBy)
                || (pSortBy == "NameAsc")
                || (pSortBy == "NameDesc");
        }

        /// <summary>
        /// 查询已经定义了的排序条件
        /// </summary>
        /// <returns>已经定义了的排序条件</returns>
        public override string[] GetSortCriteria()
        {
            // Lists only these two keys, even though ValidateSortBy also accepts the base keys.
            return new string[] { "NameAsc", "NameDesc" };
        }

        #endregion
    }
}
