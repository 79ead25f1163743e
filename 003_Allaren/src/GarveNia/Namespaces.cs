// Namespaces that files import and from which they use nothing.
namespace Allaren.Core.Database.Data { }
namespace GarveNia.Classes { }
namespace GarveNia.ModelServices { }
namespace GarveNia.MVC { }
namespace GarveNia.NewsDataServices { }
namespace GarveNia.Repositories { }
namespace GarveNia.Tasks.Tasks { }
namespace GarveNia.Widgets { }
