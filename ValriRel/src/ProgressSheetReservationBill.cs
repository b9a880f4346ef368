/*
 * Request and response for a reservation's bill on the progress sheet. The request names the
 * clinic, branch, reservation and patient by string IDs. The response returns Result and Errors
 * together with the bill number, status and amount and three lists: treatment fees, discounts and
 * insurance, and payments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenroDor;
using WebDAL;

namespace ValriRel
{
    [DataContract]
    public class GetProgressSheetReservationBillRequest
    {
        private string clinicID;
        private string branchID;
        private string reservatonID;
        private string patientUserID;

        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

        [DataMember]
        public string BranchID
        {
            get { return branchID; }
            set { branchID = value; }
        }

        /// <summary>
        /// DataMember takes the property name when no Name is given, so this member serializes as
        /// ReservatonID in exactly that spelling.
        /// </summary>
        [DataMember]
        public string ReservatonID
        {
            get { return reservatonID; }
            set { reservatonID = value; }
        }

        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }
    }

    /// <summary>
    /// The bill number, amount and status are public fields that are also exposed through
    /// DataMember properties. A data-contract serializer writes only the properties, so each value
    /// appears once under its capitalized name, for example BillNo rather than billNo.
    /// </summary>
    [DataContract]
    public class GetProgressSheetReservationBillResponse
    {
        private bool result;
        private List<Error> errors;
        private List<ReservationCreditMemoAndInsurance> reservationDiscountAndInsurance;
        private List<BillTreatmentFees> billsTreatmentFees;
        private List<ReservationExtraFee> payments;
        public string billNo;
        /// <summary>
        /// Nullable, so a bill with no amount stays null instead of showing 0.
        /// </summary>
        public decimal? billAmount;
        public string billstatus;

        [DataMember]
        public string BillNo
        { get => billNo; set => billNo = value; }

        [DataMember]
        public string Billstatus { get => billstatus; set => billstatus = value; }
        [DataMember]
        public decimal? BillAmount { get => billAmount; set => billAmount = value; }

        [DataMember]
        public bool Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }
        [DataMember]
        public List<Error> Errors
        {
            get
            {
                return errors;
            }

            set
            {
                errors = value;
            }
        }

        /// <summary>
        /// Holds ReservationExtraFee items. The setter keeps the caller's list reference rather
        /// than a copy.
        /// </summary>
        [DataMember]
        public List<ReservationExtraFee> Payments
        {
            get { return payments; }
            set { payments = value; }
        }

        [DataMember]
        public List<ReservationCreditMemoAndInsurance> ReservationDiscountAndInsurance
        {
            get { return reservationDiscountAndInsurance; }
            set { reservationDiscountAndInsurance = value; }
        }

        [DataMember]
        public List<BillTreatmentFees> BillsTreatmentFees
        {
            get { return billsTreatmentFees; }
            set { billsTreatmentFees = value; }
        }

    }

}
