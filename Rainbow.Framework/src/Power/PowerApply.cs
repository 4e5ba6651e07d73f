/*
 * Static entry point that forwards Apply to the configured PowerApplyBase and adds the shared
 * Model; both Model and PowerApplyer must be set first and are shared by all callers.
 */
namespace Rainbow.Framework.Power
{
    public static class PowerApply
    {
        private static string _model;
        public static string Model
        {
            get { return _model; }
            set { _model = value; }
        }
        private static PowerApplyBase _powerApplyer;
        public static PowerApplyBase PowerApplyer
        {
            get { return _powerApplyer; }
            set { _powerApplyer = value; }
        }
        

        public static void Apply(string userID, object target)
        {
            _powerApplyer.Apply(_model, userID, target);
        }
    }
}
