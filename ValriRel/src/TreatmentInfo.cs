/*
 * Shapes the branch treatment listing. GetBranchTreatmentResponse returns groups of TreatmentInfo
 * items, each with a name, an action flag and text, and a decimal amount.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class TreatmentInfoWithGroup
    {
        public string GroupID;
        public string GroupName;
        public List<TreatmentInfo> list;
    }
    public class TreatmentInfo
    {
        public string ID;
        public string Name;
        /// <summary>
        /// HasAction and Action are independent. Nothing clears Action when HasAction is false or
        /// requires it when HasAction is true.
        /// </summary>
        public bool HasAction;
        public string Action;
        /// <summary>
        /// Amount is decimal, so 99.99 stays exact, and an item missing it reads as 0.
        /// </summary>
        public decimal Amount;
    }

    [DataContract]
    public class GetBranchTreatmentResponse
    {

        private bool result;
        private List<Error> errors;

        private List<TreatmentInfoWithGroup> data;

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
        public List<TreatmentInfoWithGroup> Data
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
