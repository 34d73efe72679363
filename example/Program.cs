// The start: does the engine's part for one round of the normal pack. It builds the gameplay scene in
// code from the game's scripts and blank prefabs, as the scene file would, then runs frames with a tilt
// and a tap now and then, delivering the contacts that the engine's physics would.
using System;
using System.Collections.Generic;
using System.Linq;
using EZCameraShake;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// What the menu's buttons call: the first weapon, then the normal pack at its starting speed.
GameObject menu = new GameObject("Menu", typeof(CharacterSelecter), typeof(PlayButton));
menu.GetComponent<CharacterSelecter>().ChoosePlayer(0);
menu.GetComponent<PlayButton>().StartGame();

new GameObject("Main Camera", typeof(Camera), typeof(CameraShaker), typeof(Resolution)) { tag = "MainCamera" }
    .transform.position = new Vector3(0, 0, -10);
new GameObject("EventSystem", typeof(EventSystem));

GameObject flash = Engine.Prefab("Flash");
GameObject Weapon(int index)
{
    GameObject weapon = Engine.Prefab("Weapon " + index, typeof(Rigidbody), typeof(Collider), typeof(FlashBombs));
    weapon.GetComponent<FlashBombs>().Flash = flash;
    return weapon;
}
GameObject Item(int index)
{
    GameObject item = Engine.Prefab("Item " + index, typeof(Rigidbody), typeof(Collider), typeof(MoveItDown), typeof(destroyobject));
    item.tag = "Increase";
    return item;
}

GameObject player = new GameObject("Player", typeof(ball), typeof(AudioSource), typeof(Rigidbody), typeof(MovingScript));
player.transform.position = new Vector3(0, -25, 0);
player.GetComponent<ball>().prefab = Enumerable.Range(0, 12).Select(Weapon).ToArray();
new GameObject("Spawner", typeof(InstantiateAndMove), typeof(IncreaseSpeedOverTime))
    .GetComponent<InstantiateAndMove>().NormalPack = Enumerable.Range(0, 4).Select(Item).ToArray();

new GameObject("Score", typeof(Text), typeof(ScoreCount));
HealthBar lights = new GameObject("Health", typeof(HealthBar)).GetComponent<HealthBar>();
lights.Blue1 = new GameObject("Blue1");
lights.Blue2 = new GameObject("Blue2");
lights.Blue3 = new GameObject("Blue3");
GameObject bottom = new GameObject("Bottom", typeof(Collider), typeof(LifeDecreaser));
bottom.transform.position = new Vector3(0, -30, 0);
PauseTheGame pause = new GameObject("Pause", typeof(PauseTheGame)).GetComponent<PauseTheGame>();
pause.PauseMenuUI = new GameObject("Pause Menu");
pause.PauseMenuUI.SetActive(false);
pause.PauseButton = new GameObject("Pause Button");

HashSet<GameObject> reached = new HashSet<GameObject>();
string last = "";
for (int frame = 1; SceneManager.GetActiveScene().name != "MainMenu"; frame++)
{
    // Tilt toward the lowest item and tap under it, at most once every 1.2 s.
    GameObject target = Engine.Objects.Where(o => o.tag == "Increase" && !reached.Contains(o))
        .OrderBy(o => o.transform.position.y).FirstOrDefault();
    float dx = target == null ? 0 : target.transform.position.x - player.transform.position.x;
    Input.acceleration = new Vector3(Mathf.Clamp(dx / 5, -1, 1), 0, 0);
    if (frame % 60 == 0 && Mathf.Abs(dx) < 1.5f)
    {
        Input.Tap();
    }
    Engine.Step();
    GameObject[] items = Engine.Objects.Where(o => o.tag == "Increase").ToArray();
    string state = $"score {ScoreCount.scoreValue,2}  best {PlayerPrefs.GetInt("CurrentScore"),2}  health {HealthBar.health}  speed {MoveItDown.speed}";
    if (frame % 50 == 0 || state != last)
    {
        Console.WriteLine($"{Time.time,6:0.00}s  items {items.Length,2}  {state}");
    }
    last = state;

    // Contacts: a weapon that has just passed an item hits it; an item at the bottom enters the trigger.
    HashSet<GameObject> hit = new HashSet<GameObject>();
    foreach (GameObject weapon in Engine.Objects.Where(o => o.GetComponent<FlashBombs>() != null).ToArray())
    {
        GameObject item = items.FirstOrDefault(i => !hit.Contains(i) && Mathf.Abs(weapon.transform.position.x - i.transform.position.x) < 2
            && weapon.transform.position.y >= i.transform.position.y && weapon.transform.position.y < i.transform.position.y + 6);
        if (item != null && hit.Add(item))
        {
            weapon.SendMessage("OnCollisionEnter", new Collision(item));
        }
    }
    foreach (GameObject item in items.Where(i => !hit.Contains(i) && i.transform.position.y <= bottom.transform.position.y && reached.Add(i)))
    {
        bottom.SendMessage("OnTriggerEnter", item.GetComponent<Collider>());
    }
}
Console.WriteLine("Loaded scene: " + SceneManager.GetActiveScene().name);
