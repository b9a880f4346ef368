/*
 * Shapes medicine listings at three levels: a MedicineInfoGroup holds MedicineInfo entries, and
 * each medicine holds its own list of dose, concentration and cost rows.
 * GetMedicineWithGroupsResponse returns the grouped form, and GetMedicineResponse returns
 * medicines without groups. Both pair Data with Result and Errors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class MedicineInfoGroup
    {
        public string GroupID;
        public string GroupName;
        public string GroupDescription;
        /// <summary>
        /// The item list here is named Medicine, not list as in the other grouped types, and the
        /// serializer uses that name as written.
        /// </summary>
        public List<MedicineInfo> Medicine;
    }
    public class MedicineInfo
    {
        public string ID;
        public string Name;
        public string ManufacturerName;
        public string Type;
        public string Insertedby;
        /// <summary>
        /// IsFavorite is a plain bool on the item, so a medicine missing it in the payload reads as
        /// false.
        /// </summary>
        public bool IsFavorite;
        public List<MedicineDoseConcentrationCost> MedicineDoseConcentrationCostList;
    }
    public class MedicineDoseConcentrationCost
    {
        /// <summary>
        /// This ID is a long, while MedicineInfo.ID is a string.
        /// </summary>
        public long ID;
        public string Dose;
        public string Concentration;
        /// <summary>
        /// Cost is decimal, so a value such as 12.50 keeps its exact cents without binary rounding.
        /// Dose and Concentration stay free text.
        /// </summary>
        public decimal Cost;

    }


    [DataContract]
    public class GetMedicineWithGroupsResponse
    {

        private bool result;
        private List<Error> errors;

        private List<MedicineInfoGroup> data;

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
        public List<MedicineInfoGroup> Data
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



    [DataContract]
    public class GetMedicineResponse
    {

        private bool result;
        private List<Error> errors;

        private List<MedicineInfo> data;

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
        public List<MedicineInfo> Data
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
