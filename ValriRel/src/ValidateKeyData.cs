/*
 * Plain, field-only types describing a clinic and branch, their contact details and a list of
 * plans. ValidateKeyResponse.Data carries a ValidateKeyData, and LoginResponse.PlansList reuses
 * PlanDetails.
 */
namespace ValriRel
{
    using System;
    using System.Collections.Generic;

    public class ValidateKeyData
    {
        public string ApplicationID;
        public string ClinicID;
        public string BranchID;
        public string ClinicName;
        /// <summary>
        /// The logo can be sent as raw bytes here or as a link in ClinicLogoURL, and each field is
        /// set independently.
        /// </summary>
        public byte[] ClinicLogo;
        public string ClinicLogoURL;
        public string BranchName;
        public List<BranchContacts> BranchesContacts;
        public List<PlanDetails> PlansList;
    }

    public class PlanDetails
    {
        public string PlanName;
        public string Description;
        public decimal Amount;
        public DateTime StartDate;
        public DateTime EndDate;
    }

    public class BranchContacts
    {
        public string BranchName;
        public string Address;
        public string Tel1;
        public string Tel2;
        public string Mobile1;
        public string Mobile2;
        public string Fax1;
        public string Fax2;
    }
}
