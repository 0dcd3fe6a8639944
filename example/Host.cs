#:project ../src
// Example host: does the host program's part, importing ISqlStore through MEF.
using System.ComponentModel.Composition.Hosting;
using RalnoVan.Tonic.Common.Interfaces;

var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory, "WiSpySqlStore.dll"));
var store = container.GetExportedValue<ISqlStore>()!;
store.ItsCurrentDataPath = args[0];
Console.WriteLine(store.GetType().FullName);
Console.WriteLine(store.ItsCurrentDataPath);
