// The example, the engine's part: sets the scripts up as their scene would and runs them. Arguments: first scene, next scene, tips.
using PoolParty.PlayerComponents;
using PoolParty.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

var overlay = new LoadingSceneElements { hideSequencer = new() };
var tips = new LoadingScreenTips { tipsMessage = new(), tipsList = [.. args[2..]] };
var mover = new LoadingScreenObjectMover { dir = new(1, 0, 0), limite = new() { transform = { position = new(2, 0, 0) } } };
var model = new ModelLoadingScreen { skin = new() { bodyRenderer = new() } };
var holder = new InputManagerHolder { playersData = [new() { skinTexture = new() { name = "red" } }, new() { skinTexture = new() { name = "blue" } }] };
MonoBehaviour[] scripts = [overlay, tips, mover, model, holder];
// Invokes the named method on every script in array order, as Unity's messages would.
void Send(string methodName) => System.Array.ForEach(scripts, script => script.SendMessage(methodName));

// The scene is loaded before Awake; with Podium here, the tests expect the overlay to be removed
// by frame 1.
SceneManager.LoadScene(args[0]);
Send("Awake");
Send("Start");
System.Console.WriteLine($"tip: {tips.tipsMessage.text}, skin: {model.skin.bodyRenderer.material.mainTexture.name}");
// The tests expect the mover, at 0.75 s per frame, to read 1.5 after frame 2 and then 0 after
// frame 3, once it is past its limit at x 2.
Time.deltaTime = 0.75f;
for (int frame = 1; frame <= 4; frame++)
{
    // The next scene becomes active only before frame 4, which is when the tests expect the hide
    // sequence to play.
    if (frame == 4)
    {
        SceneManager.LoadScene(args[1]);
    }
    Send("Update");
    System.Console.WriteLine($"mover x: {mover.transform.position.x}, hide played: {overlay.hideSequencer.IsPlaying}, removed: {overlay.gameObject.destroyed}");
}
