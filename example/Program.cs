// Plays the engine's part: makes the scene; each typed line runs a frame and prints the state.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var selection = new CarSelection { Car1 = new GameObject(), Car2 = new GameObject(), Car3 = new GameObject(), Select = new Button(), LockImage = new GameObject() };
var level = new CarSelectionEnable { Car1 = new GameObject(), Car2 = new GameObject() };
var bullet = new BulletRotate();
MonoBehaviour[] scripts = { selection, level, bullet };
foreach (var script in scripts)
{
    script.SendMessage("Start");
}
// Starting empty makes the first pass send no message, so it runs one Update and prints the state
// left by Start.
var line = "";
do
{
    var words = line.Split(' ');
    if (words[0] == "movement")
    {
        // A line "movement 1 0 0" sets the bullet's movement vector to (1, 0, 0) before this
        // frame's Update.
        bullet.movement = new Vector3 { x = float.Parse(words[1]), y = float.Parse(words[2]), z = float.Parse(words[3]) };
    }
    // Like a real button, Select ignores clicks while not interactable.
    else if (line != "SelectCar" || selection.Select.interactable)
    {
        // Any other line is taken as a method name: SendMessage finds it by reflection, private
        // methods included, and does nothing when no such method exists.
        selection.SendMessage(line);
    }
    foreach (var script in scripts)
    {
        script.SendMessage("Update");
    }
    var facing = bullet.gameObject.transform.rotation.forward;
    Console.WriteLine($"car {CarSelection.CarNumber} shown {Shown(selection.Car1, selection.Car2, selection.Car3)} Select {selection.Select.interactable} lock {selection.LockImage.activeSelf}; level car {Shown(level.Car1, level.Car2)}; loaded '{Application.loadedLevelName}'; faces {facing.x} {facing.y} {facing.z}");
}
while ((line = Console.ReadLine()) != null);

// Lists the 1-based numbers of active cars as digits, so with only Car2 and Car3 active it returns
// "23".
string Shown(params GameObject[] cars) => string.Concat(Enumerable.Range(1, cars.Length).Where(i => cars[i - 1].activeSelf));
