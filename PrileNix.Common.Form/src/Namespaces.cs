// Namespaces the files import without naming a type from them; declared here so the imports resolve.
namespace Jalsario.Design { }
namespace Jalsario.Data { }
namespace Jalsario.Resource.Culture { }
namespace Jalsario.Utility.Design { }
namespace Jalsario.Utility.Control { }
namespace Jalsario.Utility.Security { }
namespace Jalsario.Utility.XmlUtilities { }
namespace PrileNix.NetUI { }
namespace PrileNix.Common.BLL { }
namespace PrileNix.Common.DAL { }
namespace PrileNix.Common.Query { }
namespace PrileNix.Common.Operation { }
namespace PrileNix.Common.Telefin { }
namespace PrileNix.Common.Model.Management { }
namespace PrileNix.Common.Model.Config { }
namespace PrileNix.Common.Model.DataFormatter { }
