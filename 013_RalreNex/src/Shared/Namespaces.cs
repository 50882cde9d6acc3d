// Namespaces that the files name in using lines but take nothing from; declared here so those
// using lines compile.
namespace RalreNex.Shared.Encoding { }
namespace RalreNex.Shared.Misc { }
namespace RalreNex.Shared.ServerMessages.Data { }
namespace RalreNex.Shared.Common.Log { }
namespace RalreNex.Shared.Policies.LoneWorker { }
namespace RalreNex.Shared.Policies.Notification.Alerts { }
namespace RalreNex.Shared.Policies.ExportData.Database { }
namespace RalreNex.Shared.Policies.ExportData.Location { }
namespace RalreNex.Shared.Policies.ExportData.DeviceState { }
namespace RalreNex.Shared.Policies.ExportData.NotifyMessage { }
namespace RalreNex.Utils { }
