// Stand-in for the host program's common contract library, which can't be had here.
namespace RalnoVan.Tonic.Common.Interfaces
{
    public interface ISqlStore
    {
        IDataStoreConnection ItsDataStoreConnection { get; set; }

        string ItsCurrentDataPath { get; set; }
    }

    public interface IDataStoreConnection
    {
    }
}

namespace RalnoVan.WiSpy.DataObjects
{
}
