using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class PaletteTests
{
    readonly ITestOutputHelper _out;
    public PaletteTests(ITestOutputHelper o) { _out = o; }

    [Fact]
    public void Scratch()
    {
        var host = GameHost.Start();
        host.Wait(1.5f);
        var store = Object.FindObjectOfType<UIColorStore>();
        _out.WriteLine("children " + store.transform.childCount + " zone " + (store._scrollZone != null) + " active " + (store._scrollZone ? store._scrollZone.activeInHierarchy : false));
        _out.WriteLine(host.Look());
        _out.WriteLine("mono unlocked " + PaletteManager.instance.IsPaletteUnlocked(eColorPalettes.Monochrome));
    }
}
