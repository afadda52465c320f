// Stand-in for the Ramco VirtualWorks runtime: the namespaces that the callouts import and use
// nothing of. They are compiled into the callouts' own project, since an empty namespace of a
// referenced assembly is not seen by the compiler.
namespace Ramco.VW.RT.Web.Core.DB { }
namespace Ramco.VW.RT.Web.Service { }
namespace Ramco.VW.RT.Web.Services { }
namespace Ramco.VW.RT.Web.session { }
namespace Ramco.VW.RT.Web.Security { }
namespace Ramco.VW.RT.Web.Entities { }
namespace Ramco.VW.RT.Web.Controls.Impl { }
namespace Ramco.VW.RT.PLF { }
namespace Ramco.VW.RT.PasswordRules { }
namespace Ramco.Web.Common { }
namespace Ramco.Web.Common.Compilers { }
