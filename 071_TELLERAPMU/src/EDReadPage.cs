/*
 * Deletes a page's reading setup from storage, clearing the PageToRead rows before the ReadScheme
 * rows they are found through.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class EDReadPage : EDPage
    {
        #region Methods

        protected override void DoDeletePage(int pPageID)
        {
            // Runs first because its subquery finds groups through ReadScheme; run after the
            // second delete, it would match nothing.
            EGStorage.Manager.Execute(@"DELETE FROM PageToRead 
                     WHERE GroupID IN (SELECT GroupID 
                         FROM ReadScheme 
                        WHERE PageID = " + pPageID.ToString() + ")");

            EGStorage.Manager.Execute(@"DELETE FROM ReadScheme 
                     WHERE PageID = " + pPageID.ToString());
        }

        #endregion
    }
}
