// Namespaces that the views import and take nothing from (reporting, old authentication, other
// parts of the original solution): declared empty here so that their using directives compile.
namespace DevExpress.XtraPrinting { }
namespace Indigo.Sinapsis.Core.Configuration { }
namespace Indigo.Sinapsis.Core.Domain.Company { }
namespace Indigo.Sinapsis.Core.Domain.Contrato { }
namespace Indigo.Sinapsis.Core.Domain.RH { }
namespace WebSite.Models { }
