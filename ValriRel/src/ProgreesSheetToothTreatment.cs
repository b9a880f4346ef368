/*
 * Flat record of one tooth treatment: tooth number and side, treatment ID and name, a creation
 * date and a Closed flag.
 */
using System;

namespace ValriRel
{
    public class ProgreesSheetToothTreatment
    {
        public int ToothNum;
        public int ToothSide;
        public string TreatmentID;
        public string TreatmentName;
        public DateTime CreationDate;
        public bool Closed { set; get; }
    }
}
