namespace Ralletra.PMS.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class PeriodFeeIncomeDetail
    {
        public virtual double Money { get; set; }
        public virtual long Id { get; set; }
        public virtual long PeriodFeeIncomeId { get; set; }
        public virtual long? PeriodReceivableFeeId { get; set; }
        public virtual long? RecordFeeDetailId { get; set; }
        public virtual double FineMoney { get; set; }
        public virtual double PrivilegeMoney { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual System.DateTime CreatedAt { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual System.DateTime UpdatedAt { get; set; }
        public virtual double RealMoney { get; set; }

        internal static System.Xml.Linq.XDocument MappingXml
        {
            get
            {
                string assemblyName = typeof(PeriodFeeIncomeDetail).Assembly.GetName().Name;
                string xml =
                    "<?xml version='1.0' encoding='utf-8' ?>\r\n" +
                    "<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'\r\n" +
                    "                   assembly='" + assemblyName + "'\r\n" +
                    "                   namespace='Ralletra.PMS.Models'\r\n" +
                    "                   >\r\n" +
                    "  <class name='PeriodFeeIncomeDetail'\r\n" +
                    "         table='`PeriodFeeIncomeDetail`'\r\n" +
                    "         >\r\n" +
                    "    <id name='Id'\r\n" +
                    "        column='`Id`'\r\n" +
                    "        >\r\n" +
                    "      <generator class='identity'>\r\n" +
                    "      </generator>\r\n" +
                    "    </id>\r\n" +
                    "    <property name='PeriodFeeIncomeId'\r\n" +
                    "              column='`PeriodFeeIncomeId`'\r\n" +
                    "              />\r\n" +
                    "    <property name='PeriodReceivableFeeId'\r\n" +
                    "              column='`PeriodReceivableFeeId`'\r\n" +
                    "              />\r\n" +
                    "    <property name='RecordFeeDetailId'\r\n" +
                    "              column='`RecordFeeDetailId`'\r\n" +
                    "              />\r\n" +
                    "    <property name='FineMoney'\r\n" +
                    "              column='`FineMoney`'\r\n" +
                    "              />\r\n" +
                    "    <property name='PrivilegeMoney'\r\n" +
                    "              column='`PrivilegeMoney`'\r\n" +
                    "              />\r\n" +
                    "    <property name='CreatedBy'\r\n" +
                    "              column='`CreatedBy`'\r\n" +
                    "              />\r\n" +
                    "    <property name='CreatedAt'\r\n" +
                    "              column='`CreatedAt`'\r\n" +
                    "              />\r\n" +
                    "    <property name='UpdatedBy'\r\n" +
                    "              column='`UpdatedBy`'\r\n" +
                    "              />\r\n" +
                    "    <property name='UpdatedAt'\r\n" +
                    "              column='`UpdatedAt`'\r\n" +
                    "              />\r\n" +
                    "    <property name='RealMoney'\r\n" +
                    "              column='`RealMoney`'\r\n" +
                    "              />\r\n" +
                    "  </class>\r\n" +
                    "</hibernate-mapping>";
                return System.Xml.Linq.XDocument.Parse(xml);
            }
        }

        public PeriodFeeIncomeDetail()
        {
        }
    }
}
