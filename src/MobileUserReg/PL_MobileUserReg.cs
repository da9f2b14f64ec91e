/*
 * Carries registration input of name, mobile number, login ID and password, and each one is marked
 * Required.
 */
using System.ComponentModel.DataAnnotations;

namespace ShareModel.MobileUserReg
{
    public class PL_MobileUserReg
    {
        [Required(ErrorMessage ="Name is Required")]
        public string Name { get; set; }
        [Required(ErrorMessage = "Mobile No. is Required")]
        public string MobileNo { get; set; }
        [Required(ErrorMessage = "Login Id is Required")]
        public string LoginId { get; set; }
        /// <summary>
        /// Required only checks that a value is present, and no length, format or match rule
        /// applies to any field.
        /// </summary>
        [Required(ErrorMessage = "Password is Required")]
        public string Password { get; set; }
    }
}
