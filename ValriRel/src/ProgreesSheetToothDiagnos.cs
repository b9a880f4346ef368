/*
 * Holds one tooth diagnosis: tooth number and side, diagnosis ID and name, date, and Closed flag.
 */
using System;

namespace ValriRel
{
    public class ProgreesSheetToothDiagnos
    {
        public int ToothNum;
        public int ToothSide;
        public string DiagnosID;
        public string DiagnosName;
        public DateTime CreationDate;
       

        public bool Closed;
    }
}
