// The player's part of the scene: the PlayerManager object with its "Visuals" child, and the
// screen flash that answers the player's moves.
using System.Text;
using UnityEngine;

public partial class GameHost
{
    partial void BuildPlayer()
    {
        var player = NewObject("Player");
        Add<SpriteRenderer>(NewObject("Visuals", player.transform)).sprite = BlankSprite();
        Add<PlayerManager>(player);

        var flash = NewObject("MoveFlash");
        AutoWire(Add<FlashSpriteOnMove>(flash));
    }

    // Declared here so this file compiles alone; Look() calls it.
    partial void LookPlayer(StringBuilder sb);

    partial void LookPlayer(StringBuilder sb)
    {
        var player = PlayerManager.instance;
        if (player == null) return;
        sb.AppendLine($"player: {(player.IsAlive ? "alive" : "dead")} on the {(PlayerManager.isLeft ? "left" : "right")}{(player.IsMoving ? ", moving" : "")}");
    }
}
