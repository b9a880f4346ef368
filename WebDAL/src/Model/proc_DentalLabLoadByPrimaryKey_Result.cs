/*
 * Settable data holder for a dental lab: name, public flag, rating, order count, accumulated
 * evaluation and audit fields.
 */
namespace WebDAL.Model
{
    using System;
    
    public partial class proc_DentalLabLoadByPrimaryKey_Result
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool ISPublic { get; set; }
        public Nullable<decimal> Rate { get; set; }
        /// <summary>
        /// Nullable long, so a null count and a zero count are different values.
        /// </summary>
        public Nullable<long> DentalLabOrderCount { get; set; }
        public Nullable<decimal> AccumelativeEvaluate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
