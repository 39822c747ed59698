// Namespaces that screens name in using lines without using any of their types.
namespace Gallarex.Common.Localization { }
namespace Gallarex.Printers { }
namespace Gallarex.InstallationControl { }
