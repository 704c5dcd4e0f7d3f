// Namespaces the files import without naming a type from them; declared here so the imports resolve.
namespace Jalsario.Library { }
namespace Jalsario.Library.JalsarioBelrovioControls { }
namespace Jalsario.Library.Charting { }
namespace PrileNix.LxCommon { }
namespace PrileNix.FxCommon { }
namespace PrileNix.MxCommon { }
namespace PrileNix.Common.Control { }
