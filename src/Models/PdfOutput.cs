/*
 * Serializable data contract carrying HTML and CSS for a PDF, its file name, an email flag and a
 * school id held as text.
 */
using System;
using System.Runtime.Serialization;

namespace jalbeLia.Data.Models
{
    [DataContract]
    [Serializable]
    public class PdfOutput
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Html { get; set; }

        [DataMember]
        public string Css { get; set; }

        [DataMember]
        public bool EmailPdf { get; set; }

        [DataMember]
        public string SchoolId { get; set; }

    }
}
