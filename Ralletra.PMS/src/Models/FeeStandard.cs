namespace Ralletra.PMS.Models {
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using System;
    using System.Collections.Generic;
    using CodeEase.Data;
    using CodeEase.Extensions;
    using CodeEase.Extensions.ObjectExtensions;
    using CodeEase.Extensions.ValidationExtensions;
    using CodeEase.Model.Mappings;
    using NHibernate;
    using NHibernate.Linq;

    [System.CodeDom.Compiler.GeneratedCode("NHibernateModelGenerator", "1.0.0.0")]
    public class FeeStandard {
        private FeeCategory _feeCategory = null;
        
        public virtual long Id { get; set; }
        public virtual long? FeeCategoryId { get; set; }
        public virtual double? Price { get; set; }
        public virtual int? MeasureType { get; set; }
        public virtual long? RecordTypeId { get; set; }
        public virtual int? PeriodType { get; set; }
        public virtual string CalcFunction { get; set; }
        public virtual bool? Enabled { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual DateTime? CreatedAt { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdatedAt { get; set; }
        
        
        internal static XDocument MappingXml
            // ReSharper disable MethodNameNotMeaningful
        {
            get { 
                return XDocument.Parse(
                    @"<?xml version='1.0' encoding='utf-8' ?>
<hibernate-mapping xmlns='urn:nhibernate-mapping-2.2'
                   assembly='" + typeof(FeeStandard).Assembly.GetName().Name + @"'
                   namespace='Ralletra.PMS.Models'
                   >
  <class name='FeeStandard'
         table='`FeeStandard`'
         >
    <id name='Id'
        column='`Id`'
        >
      <generator class='identity'>
      </generator>
    </id>
    <property name='FeeCategoryId'
              column='`FeeCategoryId`'
              />
    <property name='Price'
              column='`Price`'
              />
    <property name='MeasureType'
              column='`MeasureType`'
              />
    <property name='RecordTypeId'
              column='`RecordTypeId`'
              />
    <property name='PeriodType'
              column='`PeriodType`'
              />
    <property name='CalcFunction'
              column='`CalcFunction`'
              />
    <property name='Enabled'
              column='`Enabled`'
              />
    <property name='CreatedBy'
              column='`CreatedBy`'
              />
    <property name='CreatedAt'
              column='`CreatedAt`'
              />
    <property name='UpdatedBy'
              column='`UpdatedBy`'
              />
    <property name='UpdatedAt'
              column='`UpdatedAt`'
              />
  </class>
</hibernate-mapping>");
            }
        }
        
        public virtual FeeCategory FeeCategory {
            get {
                if (FeeCategoryId == null)
                    return null;
                if (_feeCategory == null || _feeCategory.Id != FeeCategoryId) {
                    _feeCategory = DatabaseFactory.Current.Session.Get<FeeCategory>(FeeCategoryId);
                }
                return _feeCategory;
            }
            set { _feeCategory = value; }
        }

        public virtual string FeeCategoryTitle
        {
            get
            {
                return FeeCategory == null ? null : FeeCategory.Title;
            }
        }

        public virtual string MeasureTypeName
        {
            get
            {
                string measureTypeName = null;
                if (MeasureType > 0 && MeasureType < 6)
                {
                    measureTypeName =
                        MeasureTypeList.Where(x => x.InternalId == MeasureType).FirstOrDefault().Name;
                }
                else if (MeasureType >= 6)
                { 
                    //自定义租房面积
                    Func<SelectListItem, bool> match = x =>
                            {
                                if (x.InternalId == 6)
                                {
                                    return (x.Tag as RecordType).Id == RecordTypeId;
                                }
                                else
                                    return false;
                            };
                    var item = MeasureTypeList.Where(match).FirstOrDefault();
                    if (item == null)
                    {
                        _measureTypeList = null;
                        item = MeasureTypeList.Where(match).FirstOrDefault();
                    }
                    measureTypeName = item == null ? null : item.Name;
                }
                return measureTypeName;
            }
        }

        public virtual string PeriodTypeName
        {
            get
            {
                if (PeriodType.HasValue)
                    return PeriodTypeList.Where(p => p.Id == PeriodType).FirstOrDefault().Name;
                return null;
            }
        }

        public virtual string EnabledName
        {
            get
            {
                return Enabled != false ? "启用" : "停用";
            }
        }

        private static List<SelectListItem> _measureTypeList = null;
        internal static List<SelectListItem> MeasureTypeList
        {
            get
            {
                if (_measureTypeList == null)
                {
                    _measureTypeList = new List<SelectListItem>();
                    _measureTypeList.Add(new SelectListItem { Id = 1, InternalId = 1, Name = "按户收取", Tag = null });
                    _measureTypeList.Add(new SelectListItem { Id = 2, InternalId = 2, Name = "人口数", Tag = null });
                    _measureTypeList.Add(new SelectListItem { Id = 3, InternalId = 3, Name = "收费面积", Tag = null });

                    int id = 3;

                    //自定义租房面积类型
                    var recordTypes = DatabaseFactory.Current.Session.Query<RecordType>();
                    foreach (var recordType in recordTypes)
                    {
                        id++;
                        _measureTypeList.Add(new SelectListItem { Id = id, InternalId = 6, Name = recordType.Title, Tag = recordType });
                    }

                    id++;
                    _measureTypeList.Add(new SelectListItem { Id = id, InternalId = 4, Name = "自定义A", Tag = null });
                    id++;
                    _measureTypeList.Add(new SelectListItem { Id = id, InternalId = 5, Name = "自定义B", Tag = null });
                }
                return _measureTypeList;
            }
        }
        internal static int GetMeasureType(int id)
        {
            return MeasureTypeList.Where(x => x.Id == id).FirstOrDefault().InternalId;
        }

        internal static RecordType GetRecordType(int id)
        {
            var selectListItem = MeasureTypeList.Where(x => x.Id == id).FirstOrDefault();
            if (selectListItem.Tag != null)
            {
                return selectListItem.Tag as RecordType;
            }
            return null;
        }

        internal static int? GetMeasureTypeSelectItemId(FeeStandard feeStandard)
        {
            var selectListItem =
                MeasureTypeList.Where(x => x.InternalId == feeStandard.MeasureType && feeStandard.MeasureType != (int)CalcMeasure.Meter
                    || (x.InternalId == feeStandard.MeasureType && feeStandard.MeasureType == (int)CalcMeasure.Meter && (x.Tag as RecordType).Id == feeStandard.RecordTypeId)).FirstOrDefault();

            if (selectListItem != null)
                return (int)selectListItem.Id;
            return null;
        }

        private static List<SelectListItem> _periodTypeList = null;
        internal static List<SelectListItem> PeriodTypeList
        {
            get
            {
                if (_periodTypeList == null)
                {
                    _periodTypeList = new List<SelectListItem>();
                    _periodTypeList.Add(new SelectListItem { Id = 1, Name = "每月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 2, Name = "两月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 3, Name = "三月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 4, Name = "四月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 5, Name = "五月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 6, Name = "六月一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 7, Name = "每年一次", Tag = null });
                    _periodTypeList.Add(new SelectListItem { Id = 8, Name = "只收一次", Tag = null });
                }
                return _periodTypeList;
            }
        }

        #region Calc
        //计算金额
        protected internal virtual double Calc(double amount, double price, string clientCode)
        {
            var calc = Compiler.GetCalc(this);
            return calc.Calc(amount, price, clientCode);
        }
        #endregion
    }
}
