/*
 * Flat record pairing one reservation's ID and date with its tooth diagnosis and tooth treatment
 * lists.
 */
using System;
using System.Collections.Generic;

namespace ValriRel
{
    public class ProgressSheet
    {
        public string ReservationID;
        public DateTime ReservationDate;
        public List<ProgreesSheetToothDiagnos> Diagnosis;
        public List<ProgreesSheetToothTreatment> Treatments;
    }
}
