/*
 * xUnit facts for UIManager, ParticlesManager and Shell, run through the engine stub. There
 * AddComponent calls Awake and Start at once and coroutines finish within the call, so each effect
 * is asserted right after the call that causes it.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    static CanvasGroup Panel(float alpha)
    {
        CanvasGroup panel = new GameObject("Panel").AddComponent<CanvasGroup>();
        panel.alpha = alpha;
        return panel;
    }

    [Fact]
    public void GameStartFadesMenuOutAndInstructionsIn()
    {
        UIManager ui = new GameObject("UI").AddComponent<UIManager>();
        ui.mainMenu = Panel(1.0f);
        ui.instructions = Panel(0.0f);
        ui.GameStart();
        Assert.Equal(0.0f, ui.mainMenu.alpha);
        // Accepts any alpha from 0.99 up, so a fade that stops a little short of 1 still passes.
        Assert.True(ui.instructions.alpha >= 0.99f);
        ui.HideInstructions();
        Assert.Equal(0.0f, ui.instructions.alpha);
    }

    [Fact]
    public void GGJTogglesCreditsAndLeavesHalfwayAlone()
    {
        UIManager ui = new GameObject("UI").AddComponent<UIManager>();
        ui.GGJcg = Panel(0.0f);
        foreach (float alpha in new[] { 1.0f, 0.0f })
        {
            ui.GGJ();
            Assert.Equal(alpha, ui.GGJcg.alpha);
        }
        ui.GGJcg.alpha = 0.5f;
        ui.GGJ();
        Assert.Equal(0.5f, ui.GGJcg.alpha);
    }

    [Fact]
    public void FirstParticlesManagerIsInstanceAndFindsByExactName()
    {
        // instance is static and outlives each fact, so it is reset before the two managers are
        // made.
        ParticlesManager.instance = null;
        ParticlesManager first = new GameObject("Particles").AddComponent<ParticlesManager>();
        ParticlesManager second = new GameObject("Particles").AddComponent<ParticlesManager>();
        Assert.Same(first, ParticlesManager.instance);
        // The stub's == counts a destroyed object as equal to null, so this holds once the
        // duplicate's GameObject is destroyed.
        Assert.True(second.gameObject == null);
        first.particles = new[] { Panel(0).transform, Panel(0).transform };
        // Both transforms are named Panel, so the first one must be returned, and a name differing
        // only in case finds nothing.
        Assert.Same(first.particles[0], first.GetParticle("Panel"));
        Assert.Null(first.GetParticle("panel"));
    }

    [Fact]
    public void CrabTakesShellOnlyOfItsSize()
    {
        foreach (int size in new[] { 1, 2, 4, 5 })
        {
            GameObject shellObject = new GameObject("Shell");
            Transform model = Panel(0).transform;
            model.SetParent(shellObject.transform);
            Shell shell = shellObject.AddComponent<Shell>();
            shell.minSize = 2;
            shell.shellSize = 4;
            CrabController crab = new GameObject("Crab").AddComponent<CrabController>();
            crab.size = size;
            Targettable target = shell;
            target.Interact(crab);
            // With minSize 2 and shellSize 4, only sizes 2 and 4 of those tried should fit; 1 and
            // 5 fall outside.
            bool fits = size == 2 || size == 4;
            Assert.Equal(fits, shellObject == null);
            // A fitting crab gets the model as its first child; otherwise the model stays under
            // the shell object.
            Assert.Same(model, (fits ? crab.transform : shellObject.transform).GetChild(0));
            shell.Break();
            Assert.True(shellObject == null);
        }
    }
}
