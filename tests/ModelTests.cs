/*
 * Tests pin the validation messages and JSON shape of the shared request and response models.
 * Errors runs full DataAnnotations validation and turns each failure into "Member: message", so
 * the validation facts compare exact, ordered message lists. The JSON facts round-trip envelopes
 * whose object-typed data comes back as a JsonElement and must be deserialized again into its
 * concrete type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using ShareModel.Common;
using ShareModel.MobileUserReg;
using Xunit;

namespace ShareModel.Tests
{
    public class ModelTests
    {
        private static string[] Errors(object form)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            // Passing true checks every validation attribute on each property; with false only
            // Required attributes would run.
            Validator.TryValidateObject(form, new ValidationContext(form), results, true);
            // Single throws if a result names no member or several, so each failure must belong to
            // exactly one property.
            return results.Select(r => r.MemberNames.Single() + ": " + r.ErrorMessage).ToArray();
        }

        [Fact]
        public void SignUpNeedsEveryFieldWithItsOwnMessage()
        {
            Assert.Empty(Errors(new PL_MobileUserReg { Name = "Ravi Kumar", MobileNo = "9123456780", LoginId = "ravik", Password = "secret" }));
            // Null, empty and whitespace-only strings all fail Required, and the messages come out
            // in property order.
            Assert.Equal(new[] { "Name: Name is Required", "MobileNo: Mobile No. is Required", "LoginId: Login Id is Required", "Password: Password is Required" },
                Errors(new PL_MobileUserReg { Name = null, MobileNo = "", LoginId = "   ", Password = null }));
        }

        [Fact]
        public void OtpCheckNeedsMobileNoAndOtp()
        {
            Assert.Empty(Errors(new PL_OtpVerification { MobileNo = "9123456780", GeneratedOTP = "4821" }));
            // A missing MobileNo is reported alone, so GeneratedOTP "4821" passes on its own.
            Assert.Equal(new[] { "MobileNo: Mobile No is Required" }, Errors(new PL_OtpVerification { GeneratedOTP = "4821" }));
            Assert.Equal(new[] { "GeneratedOTP: OTP is Required" }, Errors(new PL_OtpVerification { MobileNo = "9123456780", GeneratedOTP = "" }));
        }

        [Fact]
        public void TokenResponseReadsUnderItsOwnNames()
        {
            // expires_in arrives as the JSON string "86399" and stays a string.
            PL_TokenGenerate token = JsonSerializer.Deserialize<PL_TokenGenerate>(
                "{\"access_token\":\"abc.def\",\"token_type\":\"bearer\",\"expires_in\":\"86399\"}");
            Assert.Equal("abc.def", token.access_token);
            Assert.Equal("bearer", token.token_type);
            Assert.Equal("86399", token.expires_in);
        }

        [Fact]
        public void EnvelopeCarriesRecordsThroughJson()
        {
            ClsUserMaster user = new ClsUserMaster { LoginID = "ravik", UserPassword = "secret", UserCodeodp = 12.5m, UserCode = 7, Name = "Ravi Kumar", LevelCode = 2, LevelDesc = "Citizen", OrgID = 3, OrgName = "Ward 3", YrCode = 2026 };
            GetAPIRequest request = JsonSerializer.Deserialize<GetAPIRequest>(JsonSerializer.Serialize(new GetAPIRequest { action = "login", data = user }));
            Assert.Equal("login", request.action);
            // Comparing serialized text checks every property at once, such as UserCodeodp 12.5,
            // without needing equality on the record type.
            Assert.Equal(JsonSerializer.Serialize(user), JsonSerializer.Serialize(((JsonElement)request.data).Deserialize<ClsUserMaster>()));

            PL_MobileUserDocUpload doc = new PL_MobileUserDocUpload { ComplainNo = 1001, ComplainNoOdp = 1001.5m, ComplainDate = "13/12/2026", ComplainTime = "12:46", EntryUserCode = 7, DocTypeCode = 4, DocTypeDesc = "Photo", DocName = "leak.jpg", DocPath = "uploads/1001", DocFormat = "jpg" };
            APIResponse response = JsonSerializer.Deserialize<APIResponse>(JsonSerializer.Serialize(new APIResponse { successcode = "1", msg = "Saved", data = doc }));
            Assert.Equal(("1", "Saved"), (response.successcode, response.msg));
            Assert.Equal(JsonSerializer.Serialize(doc), JsonSerializer.Serialize(((JsonElement)response.data).Deserialize<PL_MobileUserDocUpload>()));
        }
    }
}
