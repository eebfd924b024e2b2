using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;
using Useful.UIToolkit;
using Xunit;

namespace Game.Tests
{
    public class LibraryUIToolkitTests
    {
        [Fact]
        public void TooltipShowsOnMouseOverAndHidesOnMouseOutOrAPrimaryPressOnlyAfterAShow()
        {
            EngineLoop.Reset();
            var element = new VisualElement();
            var child = new VisualElement();
            element.Add(child);
            var log = new List<string>();
            // The last argument asks for a hide on a primary press.
            TooltipManipulator.CreateAndBind(element, () => log.Add("show"), () => log.Add("hide"), true);
            // A mouse-out before any show logs nothing.
            element.SendEvent(MouseOutEvent.GetPooled(Vector2.zero));
            element.SendEvent(MouseOverEvent.GetPooled(Vector2.zero));
            element.SendEvent(MouseOutEvent.GetPooled(Vector2.zero));
            element.SendEvent(MouseOverEvent.GetPooled(Vector2.zero));
            // Button 1 is not the primary button, so this press doesn't hide.
            element.SendEvent(PointerDownEvent.GetPooled(Vector2.zero, 1));
            Assert.Equal(new[] { "show", "hide", "show" }, log);
            // A primary press on a child reaches the element and hides the tooltip.
            child.SendEvent(PointerDownEvent.GetPooled(Vector2.zero, 0));
            // After the press has hidden it, this mouse-out logs no second hide.
            element.SendEvent(MouseOutEvent.GetPooled(Vector2.zero));

            Assert.Equal(new[] { "show", "hide", "show", "hide" }, log);
        }

        [Fact]
        public void ATooltipNotAskedToHideOnPressIgnoresPresses()
        {
            EngineLoop.Reset();
            var element = new VisualElement();
            var log = new List<string>();
            TooltipManipulator.CreateAndBind(element, () => log.Add("show"), () => log.Add("hide"));
            element.SendEvent(MouseOverEvent.GetPooled(Vector2.zero));
            element.SendEvent(PointerDownEvent.GetPooled(Vector2.zero, 0));

            Assert.Equal(new[] { "show" }, log);
        }

        [Fact]
        public void CheckBoxShowsAndStoresItsSavedValueOrTheDefaultOnFirstRun()
        {
            EngineLoop.Reset();
            // Voice already has a stored 0, so its default of true must not win.
            PlayerPrefs.SetInt("voice", 0);
            var document = new GameObject("UI").AddComponent<UIDocument>();
            document.visualTreeAsset = VisualTreeAsset.FromText("<UXML><Toggle name=\"music\"/><Toggle name=\"sound\"/><Toggle name=\"voice\"/></UXML>");
            int updates = 0;
            CheckBox Make(string name, bool defaultValue)
            {
                var checkBox = LibraryScene.Add<CheckBox>(new GameObject(name),
                    ("uiDocument", document), ("checkboxName", name), ("saveName", name), ("defaultValue", defaultValue));
                checkBox.updated.AddListener(() => updates++);
                return checkBox;
            }
            CheckBox music = Make("music", true);
            Make("sound", false);
            Make("voice", true);
            (bool, int) Shown(string name) => (document.rootVisualElement.Q<Toggle>(name).value, PlayerPrefs.GetInt(name, -1));
            EngineLoop.RunFrame();
            // music and sound are new, so their defaults are shown and stored; voice keeps its stored 0.
            Assert.Equal((true, 1), Shown("music"));
            Assert.Equal((false, 0), Shown("sound"));
            Assert.Equal((false, 0), Shown("voice"));
            Assert.NotEqual(0, updates);

            updates = 0;
            // Changing the toggle stores the new value at once and raises updated.
            document.rootVisualElement.Q<Toggle>("music").value = false;
            Assert.Equal((false, 0), Shown("music"));
            Assert.NotEqual(0, updates);
            music.Set(true);
            Assert.Equal((true, 1), Shown("music"));
        }

        [Fact]
        public void SceneTransitionerBlocksInputWhileTheSceneLoadsThenClearsTheOverlay()
        {
            EngineLoop.Reset();
            SceneManager.SetSceneBuilder(1, () => new GameObject("New"));
            new GameObject("Old");
            var go = new GameObject("SceneTransitioner");
            var document = go.AddComponent<UIDocument>();
            document.visualTreeAsset = VisualTreeAsset.FromText(
                "<UXML><VisualElement name=\"button\"/><VisualElement name=\"transition_black\" picking-mode=\"Ignore\"/></UXML>");
            VisualElement root = document.rootVisualElement;
            VisualElement overlay = root.Q("transition_black");
            // Both cover the whole panel, so the point (100, 100) lies in each. The overlay comes
            // later in the tree, so it is picked first once it takes picks.
            root.Q("button").layout = overlay.layout = new Rect(0, 0, 1920, 1080);
            var transitioner = LibraryScene.Add<SceneTransitioner>(go, ("uiDocument", document), ("duration", 0.5f));
            EngineLoop.RunFrame();
            string Picked() => root.panel.Pick(new Vector2(100, 100)).name;
            Assert.Equal("button", Picked());

            // With timeScale 0 the fade must still advance, and afterwards the transitioner sets
            // it back to 1.
            Time.timeScale = 0f;
            transitioner.ChangeSceneFade(1);
            Assert.Equal("transition_black", Picked());
            Assert.True(overlay.enabledSelf);
            Assert.Equal(0f, AudioListener.volume);
            // A second transition can't start while one runs.
            Assert.Throws<InvalidOperationException>(() => transitioner.ChangeSceneFade(1));

            // 0.6 s is past the 0.5 s duration, so the new scene has replaced the old one.
            EngineLoop.Run(0.6f);
            Assert.Null(GameObject.Find("Old"));
            Assert.NotNull(GameObject.Find("New"));
            Assert.False(overlay.enabledSelf);
            Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
            // The overlay is disabled but still blocks picks for a while after the load.
            Assert.Equal("transition_black", Picked());
            EngineLoop.Run(0.5f);
            // Another 0.5 s later picks pass through to the button again.
            Assert.Equal("button", Picked());
            // Once finished, a new transition starts without throwing.
            transitioner.ChangeSceneFade(1);
        }

        [Fact]
        public void AnimateEnablesExactlyOneKeyframeClassAndTheStyleSettersApply()
        {
            var element = new VisualElement();
            element.AddToClassList("spin0");
            element.AddToClassList("other");
            // Other keyframe classes of the same prefix are removed and only spin1 is added.
            // Classes with other names stay.
            element.Animate("spin", 3, 1);
            Assert.Equal(new[] { "other", "spin1" }, element.GetClasses());
            // Index 3 is outside 0–2, so no keyframe class is left.
            element.Animate("spin", 3, 3);
            Assert.Equal(new[] { "other" }, element.GetClasses());

            element.SetDisplay(false);
            Assert.Equal(DisplayStyle.None, element.style.display.value);
            element.SetDisplay(true);
            Assert.Equal(DisplayStyle.Flex, element.style.display.value);
            element.SetOpacity(0.25f);
            Assert.Equal(0.25f, element.style.opacity.value);
        }

        [Fact]
        public void AwaitingAValueAnimationWaitsWhileItRuns()
        {
            EngineLoop.Reset();
            var runner = new GameObject("runner").AddComponent<LibraryRunner>();
            float value = 0, endedAt = -1;
            var animation = new VisualElement().Animation().Start(0, 1, 200, (_, v) => value = v);
            runner.StartCoroutine(LibraryScene.After(animation.Await(), () => endedAt = Time.realtimeSinceStartup));
            EngineLoop.Run(0.1f);
            Assert.Equal(-1, endedAt);
            EngineLoop.Run(0.2f);

            Assert.Equal(1f, value);
            // The awaiting coroutine resumed at 0.22 s, after the run of 200, not while it was
            // still running at 0.1 s.
            Assert.Equal(0.22f, endedAt, 3);
        }

        [Fact]
        public void UIHelperConvertsBetweenPanelAndScreenFlippingY()
        {
            EngineLoop.Reset();
            VisualElement root = new GameObject("UI").AddComponent<UIDocument>().rootVisualElement;

            // Y is flipped against the 1080-high screen: 1080 − 100 = 980 and 1080 − 1000 = 80.
            Assert.Equal(new Vector2(480, 980), UIHelper.PanelToScreen(root.panel, new Vector2(480, 100)));
            Assert.Equal(new Vector2(200, 80), UIHelper.GetPositionInPanel(root, new Vector2(200, 1000)));
        }
    }
}
