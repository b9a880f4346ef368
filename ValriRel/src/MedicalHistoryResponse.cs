/*
 * Defines two list replies and their record type. MedicalHistoryResponse returns
 * MedicalHistoryData items, each an ID, a name and a description held in public fields.
 * GetAllDosesResponse returns bare strings. Both carry the usual success flag and Error list, and
 * each Data list stays null unless the code building the reply assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    public class MedicalHistoryData
    {
        public string ID;
        public string Name;
        public string Description;
    }
    [DataContract]
    public class MedicalHistoryResponse
    {
        private bool result;
        private List<Error> errors;
        private List<MedicalHistoryData> data;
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
        public List<MedicalHistoryData> Data
        {
            set { data = value; }
            get { return data; }
        }
    }

    [DataContract]
    public class GetAllDosesResponse
    {
        private bool result;
        private List<Error> errors;
        /// <summary>
        /// Bare strings with no ID, so entries can repeat and carry no key; the Dose field of
        /// ReservationPrescriptionMedicen is likewise free text.
        /// </summary>
        private List<string> data;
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
        public List<string> Data
        {
            set { data = value; }
            get { return data; }
        }
    }
}
