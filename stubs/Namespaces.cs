// Stand-in for the host program's namespaces that the device package imports but takes no type
// from. A namespace exists in a referenced assembly only when a type is in it, hence one each.
namespace Siemens.Simatic.Hmi.Utah.Tag { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Connection { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Tag.BaseHiding { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Tag.BaseHiding.Collections { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Curve { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Report { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Recipe { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Alarm { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Cycle { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.RTSecurity { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Logging { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Scheduler { internal class NamespaceMarker { } }
namespace Siemens.Simatic.Hmi.Utah.Scripting { internal class NamespaceMarker { } }
namespace Siemens.Automation.Basics { internal class NamespaceMarker { } }
