/*
 * Lists register categories as implicitly numbered values, ending with a custom category.
 */
namespace TELLERA.PMU
{
    public enum ENRegisterCategories
    {
        /// <summary>
        /// Values count up from 0 here, so inserting or reordering members shifts every later
        /// value.
        /// </summary>
        RegisterCategoryKxPoint001, 
        RegisterCategoryKxPoint01, 
        RegisterCategoryKxPoint1,
        RegisterCategoryK,
        RegisterCategoryKx10, 
        RegisterCategoryMxPoint01,
        RegisterCategoryKx100,
        RegisterCategoryMxPoint1,
        RegisterCategoryM,
        RegisterCategoryCustom
    }
}
