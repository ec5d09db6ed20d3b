using UnityEngine;

public partial class GameHost
{
    partial void BuildPalette(GameObject gameManagerObject)
    {
        gameManagerObject.AddComponent<PaletteManager>();
    }
}
