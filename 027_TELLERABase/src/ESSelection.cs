/*
 * Pairs a display text with result values (a string, an int and an object), so that one choice can
 * be shown to the user and its result read back. ToString returns the display text, which is what
 * list controls show for each item. ECSelectionList is a list of such selections that also
 * implements IESelectionList without adding members.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
    //
    // ESSelection
    //
    internal struct ESSelection : IESelection
    {
        //
        // private fields
        //
        private string FDisplay;
        private string FResultString;
        private int FResultInt;
        private object FResultObject;

        //
        // constructor
        //
        public ESSelection(string pDisplay, string pResultString, int pResultInt)
        {
            // initialize
            FDisplay = pDisplay;
            FResultString = pResultString;
            FResultInt = pResultInt;
            // The object result stays null when only string and int results are given.
            FResultObject = null;
        }

        public ESSelection(string pDisplay, string pResultString, int pResultInt, object pObject)
        {
            // initialize
            FDisplay = pDisplay;
            FResultString = pResultString;
            FResultInt = pResultInt;
            FResultObject = pObject;
        }

        public ESSelection(string pDisplay, object pObject)
        {
            // initialize
            FDisplay = pDisplay;
            // Object-only selections get an empty result string and a result int of 0.
            FResultString = "";
            FResultInt = 0;
            FResultObject = pObject;
        }

        public override string ToString()
        {
            return Display;
        }


        #region Properties

        public string Display
        {
            get { return FDisplay; }
        }

        public string ResultString
        {
            get { return FResultString; }
        }

        public int ResultInt
        {
            get { return FResultInt; }
        }

        public object ResultObject
        {
            get { return FResultObject; }
        }

        #endregion

    }

    //
    // ECSelectionList
    //
    internal class ECSelectionList : List<IESelection>, IESelectionList
    {
    }
}
