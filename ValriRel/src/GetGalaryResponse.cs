/*
 * Shapes a gallery listing. GetGalaryResponse returns a list of Galary entries, each describing
 * one stored file by name, extension, raw bytes, creation time, reservation and image IDs, and
 * URL.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class Galary
    {
        public string FileName;
        public string FileExtention;
        /// <summary>
        /// FileContent and ImageURL are separate fields, so an entry may carry the bytes, the URL,
        /// both or neither. A null array is left null.
        /// </summary>
        public Byte[] FileContent;
        public DateTime CreationDate;
        public string ReservtionID;
        public string ImageID;
        public string ImageURL;
    }

    [DataContract]
    public class GetGalaryResponse
    {

        private bool result;
        private List<Error> errors;

        private List<Galary> data;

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
        public List<Galary> Data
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
