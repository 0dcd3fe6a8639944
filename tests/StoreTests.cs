/*
 * Checks that MEF composition over the store's assembly yields a WiSpySQLiteStore for ISqlStore,
 * and that LookupCharacterOffset maps listed inputs to their offsets and all others to -1.
 */
using System.ComponentModel.Composition.Hosting;
using RalnoVan.Tonic.Common.Interfaces;
using RalnoVan.WiSpySqlStore.Services;
using Xunit;

public class StoreTests
{
    [Fact]
    public void HostImportsStoreThroughISqlStore()
    {
        // GetExportedValue throws unless exactly one export in this assembly matches ISqlStore.
        var container = new CompositionContainer(new AssemblyCatalog(typeof(WiSpySQLiteStore).Assembly));
        Assert.IsType<WiSpySQLiteStore>(container.GetExportedValue<ISqlStore>());
    }

    /// <summary>
    /// Zero, negative and unlisted values such as 98 must give -1.
    /// </summary>
    [Theory]
    [InlineData(97, -16)]
    [InlineData(102, -10)]
    [InlineData(105, -52)]
    [InlineData(109, -5)]
    [InlineData(111, -9)]
    [InlineData(98, -1)]
    [InlineData(0, -1)]
    [InlineData(-97, -1)]
    public void LookupCharacterOffsetGivesListedOffsetsElseMinusOne(int value, int offset)
    {
        Assert.Equal(offset, WiSpySQLiteStore.LookupCharacterOffset(value));
    }
}
