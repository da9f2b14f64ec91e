/*
 * Plain data shapes with no logic: a request holding an action name and an untyped payload, a
 * response holding a status string, payload and message, and a user record.
 */
namespace ShareModel.Common
{
    public class ClsCommon
    {
    }

    public class GetAPIRequest
    {
        public string action { get; set; }
        /// <summary>
        /// Typed as object, so any payload fits and the receiver must cast or convert it itself.
        /// </summary>
        public object data { get; set; }    
    }
    public class  APIResponse
    {
        /// <summary>
        /// A string rather than a number or bool, so checks on it are text comparisons.
        /// </summary>
        public string successcode { get; set; }
        public object data { get; set; }
        public string msg { get; set; }
    }

    public class ClsUserMaster
    {        
        public string LoginID { get; set; }
        public string UserPassword { get; set; }
        public decimal UserCodeodp { get; set; }
        public decimal UserCode { get; set; }
        public string Name { get; set; }
        public int LevelCode { get; set; }
        public string LevelDesc { get; set; }

        public int OrgID { get; set; }
        public string OrgName { get; set; }
        public int YrCode { get; set; }
    }
}
