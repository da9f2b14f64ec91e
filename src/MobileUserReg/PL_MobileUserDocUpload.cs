/*
 * Carries one document record: complaint numbers, date and time, entry user code, document type,
 * and the file's name, path and format.
 */
namespace ShareModel.MobileUserReg
{
    public class PL_MobileUserDocUpload
    {
        public decimal ComplainNo { get; set; }
        public decimal ComplainNoOdp { get; set; }
        /// <summary>
        /// Date and time are plain strings, so nothing here enforces their format.
        /// </summary>
        public string ComplainDate { get; set; }
        public string ComplainTime { get; set; }
        public int EntryUserCode { get; set; }
        public int DocTypeCode { get; set; }
        public string DocTypeDesc { get; set; }
        public string DocName { get; set; }
        public string DocPath { get; set; }
        public string DocFormat { get; set; }
    }
}
