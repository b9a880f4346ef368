/*
 * Defines the reply to finishing a reservation and the fee record that it shares with the request.
 * ReservationExtraFee holds a type, a note, a decimal amount and a bill number as public fields.
 * The response carries a success flag and an Error list. It also holds three ReservationExtraFee
 * lists, for bills, payments and bill treatments, and a ReservationRadiology list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    public class ReservationExtraFee
    {
        public string Type;
        public string Note;
        /// <summary>
        /// Decimal rather than double, so sums of fees avoid binary rounding; an omitted amount is
        /// 0.
        /// </summary>
        public decimal Amount ;

        public string BillNo;
    }

    [DataContract]
    public class FinishReservationResponse  
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationExtraFee> bills;
        private List<ReservationExtraFee> payments;
        private List<ReservationExtraFee> billTreatments;
        /// <summary>
        /// Reuses the request's radiology record, so fields added to ReservationRadiology appear in
        /// both directions.
        /// </summary>
        private List<ReservationRadiology> testRadiology;
        [DataMember]
        public List <ReservationRadiology> TestRadiology
        {
            set { testRadiology = value; }
            get { return testRadiology; }
        }
 
        [DataMember]
        public bool Result
        {
            set { result = value; }
            get { return result; }
        }
        [DataMember]
        public List<Error> Errors
        {
            set { errors = value; }
            get { return errors; }
        }
        [DataMember]
        public List<ReservationExtraFee> Payments
        {
            set { payments = value; }
            get { return payments; }
        }

        [DataMember]
        public List<ReservationExtraFee> BillTreatments
        {
            set { billTreatments = value; }
            get { return billTreatments; }
        }

        [DataMember]
        public List<ReservationExtraFee> Bills
        {
            set { bills = value; }
            get { return bills; }
        }
    }
}
