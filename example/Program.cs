/*
 * Drives the game's components outside the engine through the stub. It wires three canvas groups
 * into a UIManager and prints their alphas after the menu calls. It registers two particle
 * transforms and looks one up by name, then offers one shell to two crabs in turn and prints what
 * each wears.
 */
using UnityEngine;
using static System.Console;

UIManager ui = new GameObject("UI").AddComponent<UIManager>();
ui.mainMenu = new GameObject("Menu").AddComponent<CanvasGroup>();
ui.instructions = new GameObject("Instructions").AddComponent<CanvasGroup>();
ui.GGJcg = new GameObject("GGJ").AddComponent<CanvasGroup>();
// Instructions and credits start hidden, and the menu keeps the stub's default alpha of 1.
ui.instructions.alpha = ui.GGJcg.alpha = 0.0f;
ui.GameStart();
WriteLine($"GameStart: menu {ui.mainMenu.alpha}, instructions {ui.instructions.alpha}");
ui.HideInstructions();
ui.GGJ();
WriteLine($"HideInstructions, GGJ: instructions {ui.instructions.alpha}, credits {ui.GGJcg.alpha}");

new GameObject("Particles").AddComponent<ParticlesManager>().particles =
    new[] { new GameObject("Sand").transform, new GameObject("Bubbles").transform };
WriteLine($"Particle: {ParticlesManager.instance.GetParticle("Bubbles").name}");

GameObject shellObject = new GameObject("Shell");
new GameObject("Snail").transform.SetParent(shellObject.transform);
Shell shell = shellObject.AddComponent<Shell>();
shell.minSize = 2;
shell.shellSize = 4;
Targettable target = shell;
foreach (int size in new[] { 5, 3 })
{
    CrabController crab = new GameObject("Crab").AddComponent<CrabController>();
    crab.size = size;
    target.Interact(crab);
    WriteLine($"Crab of size {size} wears: {crab.shell?.name ?? "no shell"}");
}
