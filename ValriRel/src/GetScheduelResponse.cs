/*
 * Describes schedule reservations and the response that returns them. ScheduelInfo is a flat data
 * contract holding details of the reservation, its patient, its doctor, payment, status flags and
 * timing, each exposed through a [DataMember] property over a private field. GetScheduelResponse
 * wraps a list of these with a Result flag and an Errors list. No member computes or checks
 * another, so related values such as a date and its text form, or the several status flags, agree
 * only if the code that fills them keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class ScheduelInfo
    {
        /// <summary>
        /// With [DataContract], only marked members travel, so a field without a matching
        /// [DataMember] property would not be serialized. Each field below has one property of the
        /// same name in Pascal case.
        /// </summary>
        private string iD;
        private string clinicID;
        private string clinincBranchID;
        /// <summary>
        /// PatientUserID and DoctorUserID are the only links to the patient and doctor. The names
        /// and mobiles below are stored copies on this object, and nothing in this class refreshes
        /// them from a user record.
        /// </summary>
        private string applicationID;
        private string patientUserID;
        /// <summary>
        /// ReservationDate is a non-nullable DateTime, so when it is missing from a payload it
        /// stays at DateTime.MinValue (0001-01-01 00:00:00) rather than null. The nullable dates
        /// below can be null instead.
        /// </summary>
        private DateTime reservationDate;
        /// <summary>
        /// ConfirmationDate is nullable and is not tied to Confirmed; setting one does not set the
        /// other.
        /// </summary>
        private DateTime? confirmationDate;
        /// <summary>
        /// Confirmed, Cancelled, Paied, Completed and PatientCancelRequest are independent bools.
        /// Nothing here stops, for example, Confirmed and Cancelled from both being true.
        /// </summary>
        private bool confirmed;
        private bool cancelled;
        private bool paied;
        private string patientFirstName;
        private string patientLastName;
        private string patientMobile;
        /// <summary>
        /// Amount is decimal, so a value like 150.75 is kept exactly.
        /// </summary>
        private decimal amount;
        private string doctorUserID;
        private string doctorFirstName;
        private string doctorLastName;
        private string doctorMobile;
        private DateTime? creationDate;
        /// <summary>
        /// Modified and ModifiedBy are set by whatever code saves the reservation; the class does
        /// not stamp them.
        /// </summary>
        private DateTime? modified;
        private string modifiedBy;
        private string note;
        /// <summary>
        /// CancellationReason and PatientCancellationReason are separate texts, one beside
        /// Cancelled and one beside PatientCancelRequest. Neither is required when its flag is set.
        /// </summary>
        private string cancellationReason;
        private string paymentMethodID;
        private string paymentMethodName;
        /// <summary>
        /// ParentReservationID and ParentReservationDate are stored separately, and this class
        /// allows a parent ID with a null date.
        /// </summary>
        private string parentReservationID;
        private DateTime? parentReservationDate;
        /// <summary>
        /// ReservationNumber is an int and defaults to 0 when absent.
        /// </summary>
        private int reservationNumber;
        private string patientImageURL;
        private bool completed;
        private bool patientCancelRequest;
        private string patientCancellationReason;
        /// <summary>
        /// ReservationDateSTR and CreationDateSTR hold text forms of dates beside the DateTime
        /// fields. They are not derived from ReservationDate or CreationDate, so each pair stays
        /// consistent only if the code that fills them sets both.
        /// </summary>
        private string reservationDateSTR;
        private string creationDateSTR;
        /// <summary>
        /// ReservationDateFromEntity is a third, separate reservation date. Like ReservationDate it
        /// is non-nullable, so it also falls back to DateTime.MinValue when absent.
        /// </summary>
        private DateTime reservationDateFromEntity;
        /// <summary>
        /// CheckedIn and LogedIn are strings, not bools, so any meaning of their text is set by the
        /// code that fills them.
        /// </summary>
        private string checkedIn;
        private string logedIn;
        /// <summary>
        /// WaitingPerMin and DelayPerMin are stored values; nothing in this class derives them from
        /// the dates.
        /// </summary>
        private decimal waitingPerMin;
        private decimal delayPerMin;

        /// <summary>
        /// Members carry no Order, so DataContractSerializer writes them alphabetically regardless
        /// of this declaration order. Adding a member does not change the others' names, but
        /// renaming a property renames it on the wire.
        /// </summary>
        [DataMember]
        public string CheckedIn
        {
            get
            {
                return checkedIn;
            }

            set
            {
                checkedIn = value;
            }
        }

        [DataMember]
        public string LogedIn
        {
            get
            {
                return logedIn;
            }

            set
            {
                logedIn = value;
            }
        }

        [DataMember]
        public decimal WaitingPerMin
        {
            get
            {
                return waitingPerMin;
            }

            set
            {
                waitingPerMin = value;
            }
        }

        [DataMember]
        public decimal DelayPerMin
        {
            get
            {
                return delayPerMin;
            }

            set
            {
                delayPerMin = value;
            }
        }

        [DataMember]
        public DateTime ReservationDateFromEntity
        {
            get
            {
                return reservationDateFromEntity;
            }

            set
            {
                reservationDateFromEntity = value;
            }
        }

        [DataMember]
        public string ReservationDateSTR
        {
            get
            {
                return reservationDateSTR;
            }

            set
            {
                reservationDateSTR = value;
            }
        }

        [DataMember]
        public string CreationDateSTR
        {
            get
            {
                return creationDateSTR;
            }

            set
            {
                creationDateSTR = value;
            }
        }

        [DataMember]
        public string PatientCancellationReason
        {
            get
            {
                return patientCancellationReason;
            }

            set
            {
                patientCancellationReason = value;
            }
        }

        [DataMember]
        public bool PatientCancelRequest
        {
            get
            {
                return patientCancelRequest;
            }

            set
            {
                patientCancelRequest = value;
            }
        }

        [DataMember]
        public string ID
        {
            get
            {
                return iD;
            }

            set
            {
                iD = value;
            }
        }

        [DataMember]
        public string ClinicID
        {
            get
            {
                return clinicID;
            }

            set
            {
                clinicID = value;
            }
        }

        /// <summary>
        /// The wire name is the property name exactly as spelled, ClinincBranchID. Changing this
        /// spelling changes the member name that senders and readers must match, and the same holds
        /// for Paied and LogedIn.
        /// </summary>
        [DataMember]
        public string ClinincBranchID
        {
            get
            {
                return clinincBranchID;
            }

            set
            {
                clinincBranchID = value;
            }
        }

        [DataMember]
        public string ApplicationID
        {
            get
            {
                return applicationID;
            }

            set
            {
                applicationID = value;
            }
        }

        [DataMember]
        public string PatientUserID
        {
            get
            {
                return patientUserID;
            }

            set
            {
                patientUserID = value;
            }
        }

        [DataMember]
        public DateTime ReservationDate
        {
            get
            {
                return reservationDate;
            }

            set
            {
                reservationDate = value;
            }
        }

        [DataMember]
        public DateTime? ConfirmationDate
        {
            get
            {
                return confirmationDate;
            }

            set
            {
                confirmationDate = value;
            }
        }

        [DataMember]
        public bool Confirmed
        {
            get
            {
                return confirmed;
            }

            set
            {
                confirmed = value;
            }
        }

        [DataMember]
        public bool Cancelled
        {
            get
            {
                return cancelled;
            }

            set
            {
                cancelled = value;
            }
        }

        [DataMember]
        public bool Paied
        {
            get
            {
                return paied;
            }

            set
            {
                paied = value;
            }
        }

        [DataMember]
        public string PatientFirstName
        {
            get
            {
                return patientFirstName;
            }

            set
            {
                patientFirstName = value;
            }
        }

        [DataMember]
        public string PatientLastName
        {
            get
            {
                return patientLastName;
            }

            set
            {
                patientLastName = value;
            }
        }

        [DataMember]
        public string PatientMobile
        {
            get
            {
                return patientMobile;
            }

            set
            {
                patientMobile = value;
            }
        }

        [DataMember]
        public decimal Amount
        {
            get
            {
                return amount;
            }

            set
            {
                amount = value;
            }
        }

        [DataMember]
        public string DoctorUserID
        {
            get
            {
                return doctorUserID;
            }

            set
            {
                doctorUserID = value;
            }
        }

        [DataMember]
        public string DoctorFirstName
        {
            get
            {
                return doctorFirstName;
            }

            set
            {
                doctorFirstName = value;
            }
        }

        [DataMember]
        public string DoctorLastName
        {
            get
            {
                return doctorLastName;
            }

            set
            {
                doctorLastName = value;
            }
        }

        [DataMember]
        public string DoctorMobile
        {
            get
            {
                return doctorMobile;
            }

            set
            {
                doctorMobile = value;
            }
        }

        /// <summary>
        /// CreationDate here is nullable, unlike the non-nullable CreationDate of UserInfo, so a
        /// missing value reads as null.
        /// </summary>
        [DataMember]
        public DateTime? CreationDate
        {
            get
            {
                return creationDate;
            }

            set
            {
                creationDate = value;
            }
        }

        [DataMember]
        public DateTime? Modified
        {
            get
            {
                return modified;
            }

            set
            {
                modified = value;
            }
        }

        [DataMember]
        public string ModifiedBy
        {
            get
            {
                return modifiedBy;
            }

            set
            {
                modifiedBy = value;
            }
        }

        [DataMember]
        public string Note
        {
            get
            {
                return note;
            }

            set
            {
                note = value;
            }
        }

        [DataMember]
        public string CancellationReason
        {
            get
            {
                return cancellationReason;
            }

            set
            {
                cancellationReason = value;
            }
        }

        /// <summary>
        /// PaymentMethodID and PaymentMethodName are set independently; the name is not looked up
        /// from the ID here.
        /// </summary>
        [DataMember]
        public string PaymentMethodID
        {
            get
            {
                return paymentMethodID;
            }

            set
            {
                paymentMethodID = value;
            }
        }

        [DataMember]
        public string ParentReservationID
        {
            get
            {
                return parentReservationID;
            }

            set
            {
                parentReservationID = value;
            }
        }

        [DataMember]
        public DateTime? ParentReservationDate
        {
            get
            {
                return parentReservationDate;
            }

            set
            {
                parentReservationDate = value;
            }
        }

        [DataMember]
        public int ReservationNumber
        {
            get
            {
                return reservationNumber;
            }

            set
            {
                reservationNumber = value;
            }
        }

        [DataMember]
        public bool Completed
        {
            get
            {
                return completed;
            }

            set
            {
                completed = value;
            }
        }

        [DataMember]
        public string PaymentMethodName
        {
            get
            {
                return paymentMethodName;
            }

            set
            {
                paymentMethodName = value;
            }
        }

        /// <summary>
        /// PatientImageURL is a plain string with no format check.
        /// </summary>
        [DataMember]
        public string PatientImageURL
        {
            get
            {
                return patientImageURL;
            }

            set
            {
                patientImageURL = value;
            }
        }
    }





    

    /// <summary>
    /// Result, Errors and Data are separate members set by the caller. Data may hold any number of
    /// ScheduelInfo items, including none, and a list left out of the payload deserializes as null
    /// rather than empty.
    /// </summary>
    [DataContract]
    public class GetScheduelResponse
    {

        private bool result;
        private List<Error> errors;

        /// <summary>
        /// Data holds the reservations in whatever order the filler adds them; nothing here sorts
        /// them by ReservationDate or ReservationNumber.
        /// </summary>
        private List<ScheduelInfo> data;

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
                return this.errors;
            }
            set
            {
                this.errors = value;
            }
        }
        [DataMember]
        public List<ScheduelInfo> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
    }
}
