using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using ShareModel.Common;
using ShareModel.MobileUserReg;

namespace ShareModel.Example
{
    /// <summary>
    /// Validates a sign-up given as NAME MOBILE LOGINID PASSWORD and prints the reply as JSON:
    /// successcode "1" when valid, else "0" with the validation messages in msg.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            PL_MobileUserReg reg = new PL_MobileUserReg
            {
                Name = args.ElementAtOrDefault(0),
                MobileNo = args.ElementAtOrDefault(1),
                LoginId = args.ElementAtOrDefault(2),
                Password = args.ElementAtOrDefault(3)
            };
            List<ValidationResult> results = new List<ValidationResult>();
            bool valid = Validator.TryValidateObject(reg, new ValidationContext(reg), results, true);
            APIResponse response = new APIResponse
            {
                successcode = valid ? "1" : "0",
                msg = string.Join(", ", results.Select(r => r.ErrorMessage)),
                data = reg
            };
            Console.WriteLine(JsonSerializer.Serialize(response));
        }
    }
}
