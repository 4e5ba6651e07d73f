/*
 * Builds the NHibernate configuration for the fee system. CreateConfiguration loads the default
 * NHibernate settings, then ApplyConfiguration adds every model's mapping. Each model's MappingXml
 * property parses a fresh XDocument with the model's own assembly name filled in, and ToString
 * turns it back into text for AddXml. Finally the helper's assembly is scanned for embedded
 * mappings.
 */
using NHibernate.Cfg;
using System.Reflection;
namespace Ralletra.PMS.Models
{
    using NHibernate;
    using NHibernate.Cfg;
    using NHibernate.Cfg.MappingSchema;
    public static class ConfigurationHelper
    {
        /// <summary>
        /// Returns a configuration that is ready to build a session factory. Settings come first
        /// and mappings second, so any caller that builds its own Configuration must call Configure
        /// before ApplyConfiguration as well.
        /// </summary>
        public static Configuration CreateConfiguration()
        {
            Configuration conf = new Configuration();
            conf.Configure();
            ApplyConfiguration(conf);
            return conf;
        }
        
        /// <summary>
        /// Every class mapped here must have a MappingXml property. A new model needs its own line
        /// here, or NHibernate will not know about it.
        /// </summary>
        public static void ApplyConfiguration(Configuration configuration)
        {
            // Each call parses a fresh document from the same string, so repeated calls do not
            // share or change any state.
            configuration.AddXml(Area.MappingXml.ToString());
            configuration.AddXml(UserInfo.MappingXml.ToString());
            configuration.AddXml(Permission.MappingXml.ToString());
            configuration.AddXml(UserPermission.MappingXml.ToString());
            configuration.AddXml(Building.MappingXml.ToString());
            configuration.AddXml(Client.MappingXml.ToString());
            configuration.AddXml(ClientStatus.MappingXml.ToString());
            configuration.AddXml(ClientFeeStandard.MappingXml.ToString());
            configuration.AddXml(PaymentType.MappingXml.ToString());
            configuration.AddXml(RecordType.MappingXml.ToString());
            configuration.AddXml(BillType.MappingXml.ToString());
            configuration.AddXml(FeeCategory.MappingXml.ToString());
            configuration.AddXml(FeeStandard.MappingXml.ToString());
            configuration.AddXml(UserRealPermission.MappingXml.ToString());
            configuration.AddXml(PeriodReceivableFee.MappingXml.ToString());
            configuration.AddXml(Company.MappingXml.ToString());
            configuration.AddXml(RecordFeeDetail.MappingXml.ToString());
            configuration.AddXml(PeriodFeeIncomeDetail.MappingXml.ToString());
            configuration.AddXml(PeriodFeeIncome.MappingXml.ToString());
            configuration.AddXml(PeriodFeeIncomePaymentType.MappingXml.ToString());
            configuration.AddXml(PeriodFeeIncomeBillType.MappingXml.ToString());
            configuration.AddXml(PeriodFeeIncomeDetailRow.MappingXml.ToString());
            configuration.AddXml(FineDetail.MappingXml.ToString());
            configuration.AddXml(Prestore.MappingXml.ToString());
            configuration.AddXml(PrestoreDetail.MappingXml.ToString());
            configuration.AddXml(BackPrestore.MappingXml.ToString());
            configuration.AddXml(BackPrestoreDetail.MappingXml.ToString());
            configuration.AddXml(ClientBalance.MappingXml.ToString());
            configuration.AddXml(TempFeeIncome.MappingXml.ToString());
            configuration.AddXml(GuaranteeFee.MappingXml.ToString());
            configuration.AddXml(SysOption.MappingXml.ToString());
            // These six lines register the prepayment relation, the monthly closing, staff and the
            // three meter tables.
            configuration.AddXml(ReceivablePrestoreIncomeRelation.MappingXml.ToString());
            configuration.AddXml(MonthStatement.MappingXml.ToString());
            configuration.AddXml(Staff.MappingXml.ToString());
            configuration.AddXml(Instrumetation.MappingXml.ToString());
            configuration.AddXml(InstrumetationRecord.MappingXml.ToString());
            configuration.AddXml(InstrumetationClient.MappingXml.ToString());
            
            // NHibernate rejects a class that is mapped twice. Any embedded .hbm.xml resource for
            // a class already added above would fail here.
            configuration.AddAssembly(typeof(ConfigurationHelper).Assembly);
        }
    }
}
