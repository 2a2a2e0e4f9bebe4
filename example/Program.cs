// Does Unity's part: builds the scene in code and runs its frames, 50 a second. Commands:
// speed|distance|period TEXT (menu fields), click (right mouse button), wait SECONDS.
using System;
using UnityEngine;

// Builds a cube template plus menu, music and spawner objects and starts them, then turns each
// input line into menu input or simulated frames, printing the clock and every live cube's
// position.
GameObject cube = new GameObject("Cube");
cube.AddComponent<MovingCube>();
GameObject menu = new GameObject("Menu");
MenuOptions options = menu.AddComponent<MenuOptions>();
GameObject music = new GameObject("Music");
music.AddComponent<LoopMusic>().loopedMusic = music.AddComponent<AudioSource>();
GameObject spawner = new GameObject("Spawner");
SpawnByTime timer = spawner.AddComponent<SpawnByTime>();
timer.spawnObject = cube;
timer.BornSound = spawner.AddComponent<AudioSource>();
spawner.AddComponent<SpawnByClick>().spawnObject = cube;
// The template cube stays out of live, so it never gets messages or shows in the printout; only
// its Instantiate copies join the list.
UnityEngine.Object.live.AddRange(new[] { menu, music, spawner });
Send("Start");

int frames = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2);
    string text = words.Length > 1 ? words[1] : "";
    switch (words[0])
    {
        case "speed": options.ReadStringSpeed(text); break;
        case "distance": options.ReadStringDistance(text); break;
        case "period": options.ReadStingPeriod(text); break;
        case "click": Input.heldButton = 1; Frame(); break;
        case "wait":
            double.TryParse(text, out double seconds);
            // At 50 frames a second, wait 0.5 runs 25 frames; text that does not parse leaves
            // seconds at 0 and runs none.
            for (int i = 0; i < Math.Round(seconds * 50); i++)
                Frame();
            break;
    }
    string cubes = "";
    foreach (GameObject g in UnityEngine.Object.live)
        if (g.name == "Cube")
            cubes += " " + g.transform.position;
    Console.WriteLine(Time.time.ToString("0.00") + "s cubes:" + cubes);
}

void Frame()
{
    Time.time = ++frames * Time.deltaTime;
    Send("FixedUpdate");
    Send("Update");
    // Cleared after both messages, so a click reads as pressed for just one frame.
    Input.heldButton = -1;
}

void Send(string methodName)
{
    // Iterating a copy lets handlers instantiate or destroy objects without changing the list
    // mid-loop.
    foreach (GameObject g in UnityEngine.Object.live.ToArray())
        g.SendMessage(methodName);
}
