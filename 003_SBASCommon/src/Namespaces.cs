// Namespaces the option wrappers import without using any of their types. Declaring them keeps
// those using directives valid.
namespace SBShortcuts { }
namespace SBAS3Import { }
namespace SBTypes { }
namespace SBSSLConstants { }
namespace SBClient { }
namespace SBAS3EventDelegates { }
namespace SBAS3Types { }
namespace SBAS3Classes { }
namespace SBAS3Messages { }
namespace SBX509Ext { }
namespace SBStringList { }
