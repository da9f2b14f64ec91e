/*
 * Carries a mobile number and an OTP, and Required makes validation fail when either is missing.
 */
using System.ComponentModel.DataAnnotations;

namespace ShareModel.Common
{
    public class PL_OtpVerification
    {
        [Required(ErrorMessage = "Mobile No is Required")]
        public string MobileNo { get; set; }
        [Required(ErrorMessage = "OTP is Required")]
        public string GeneratedOTP { get; set; }

    }
}
