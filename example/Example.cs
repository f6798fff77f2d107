// Plays the Unity host's part: builds the ship and two players, then runs a frame for each line of input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

var ship = new GameObject().AddComponent<randomShipSprite>();
var renderer = ship.gameObject.AddComponent<SpriteRenderer>();
// Each command-line argument becomes one sprite with that name, and the ship command prints the
// chosen one's name back.
ship.sprites = args.Select(name => new Sprite { name = name }).ToArray();
ship.gameObject.SendMessage("Start");

var players = new[] { false, true }.Select(isPlayer2 =>
{
    var gameObject = new GameObject();
    // The body and animator are attached before the player component, so both already exist when
    // Start is sent.
    gameObject.AddComponent<Rigidbody2D>();
    gameObject.AddComponent<Animator>();
    var player = gameObject.AddComponent<PlayerMovements>();
    // These fields are non-public, so reflection fills them as Unity's Inspector would; the first
    // player gets false and the second true.
    var fields = BindingFlags.Instance | BindingFlags.NonPublic;
    typeof(PlayerMovements).GetField("MovementSpeed", fields).SetValue(player, 5);
    typeof(PlayerMovements).GetField("isPlayer2", fields).SetValue(player, isPlayer2);
    gameObject.SendMessage("Start");
    return player;
}).ToArray();

string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "ship")
    {
        ship.RandomSprite();
        Console.WriteLine(renderer.sprite.name);
        continue;
    }
    // A line such as Horizontal=1 sets that axis to 1, and axes stay set for later lines; any
    // other line just runs one frame.
    var parts = line.Split('=');
    if (parts.Length == 2)
        Input.axes[parts[0]] = float.Parse(parts[1]);
    foreach (var player in players)
    {
        player.gameObject.SendMessage("Update");
        player.gameObject.SendMessage("FixedUpdate");
    }
    // Prints velocity, x scale and isMove for both players on one line.
    Console.WriteLine(string.Concat(players.Select(player =>
        $"{player.GetComponent<Rigidbody2D>().velocity} {player.transform.localScale.x} {player.GetComponent<Animator>().GetBool("isMove")}  ")));
}
