// Namespaces that the program's files name in using lines only; no type of theirs is used.
namespace CodeEase.Data { }
namespace CodeEase.Extensions.ObjectExtensions { }
namespace CodeEase.Extensions.ValidationExtensions { }
namespace CodeEase.Model.Mappings { }
namespace Rainbow.Data { }
namespace Rainbow.Framework.Data.NHibernate { }
namespace Rainbow.Framework.Functions { }
namespace Rainbow.Framework.Security { }
namespace Rainbow.Framework.Web { }
namespace Rainbow.Windows.Forms.DataSource { }
namespace Ralletra.PMS.Data { }
namespace Ralletra.PMS.NHibernateHelpers { }
namespace Ralletra.PMS.ViewModels { }
