/*
 * Runs the gameplay screen by pairing a UI Toolkit document (fade, end screen, tooltip, drag ghost
 * and shop offer slots) with world-space TextMeshPro labels and two RectTransform progress bars.
 * Awake looks up the named elements, wires pointer callbacks on each shop slot to the same index
 * in a parallel list of offers, and measures the bars' full widths before any progress is set.
 * Progress setters only store target widths, and Update eases each bar toward its target every
 * frame and then picks the tooltip to show. Offers are placed and removed by slot index, and the
 * end-frame button fades out and reloads scene 0 a single time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;
using Useful;
using Useful.Math;
using static Useful.UIToolkit.UIHelper;
using Label = UnityEngine.UIElements.Label;

public class GameplayUI : SingletonBehaviour<GameplayUI> {
    [SerializeField] UIDocument uiDocument;
    /// <summary>
    /// Checked in order every frame; the first entry that implements ITooltipHaver and reports a
    /// title and text that are both non-null strings supplies the tooltip.
    /// </summary>
    [SerializeField] MonoBehaviour[] tooltipHavers;

    [SerializeField] RectTransform dopamineBar;
    [SerializeField] RectTransform potBar;
    /// <summary>
    /// Overwritten in Awake with the bar's starting width, so progress values are fractions of that
    /// width.
    /// </summary>
    [SerializeField] float dopamineBarMaxSize;
    [SerializeField] float potBarMaxSize;
    [SerializeField] float dopamineBarTarget;
    [SerializeField] float potBarTarget;
    /// <summary>
    /// Lowest bar width; a progress of 0 still shows this many units.
    /// </summary>
    [SerializeField] float dopamineBarMinSize = 100; 
    [SerializeField] float potBarMinSize = 100; 

    [SerializeField] TextMeshPro nextTicket;
    [SerializeField] TextMeshPro tickets;
    [SerializeField] TextMeshPro dopamine;
    [SerializeField] TextMeshPro pot;

    List<VisualElement> _offerElements;
    VisualElement _ghost;
    VisualElement _tooltip;
    VisualElement _fade;
    VisualElement _end;
    Label _endLabel;
    public Label _tooltipTitle;
    public Label _tooltipText;

    [SerializeField] public TextMeshPro _tutorialText;

    bool restarting = false;

    public override bool IsPersistent => false;

    public bool Fade {
        set {
            _fade.SetEnabled(value);
            _fade.SetPickableTransitive(value);
        }
    }
    
    public bool End {
        set {
            _end.SetEnabled(value);
            _end.SetPickableTransitive(value);
        }
    } 
    
    public string EndText {
        set => _endLabel.text = value;
    }
    
    /// <summary>
    /// The 2.2 second wait lets the fade play before scene index 0 is loaded.
    /// </summary>
    IEnumerator Restart() {
        Fade = true;
        yield return new WaitForSeconds(2.2f);
        SceneManager.LoadScene(0);
    }

    // Overidden Awake
    protected override void Awake() {
        base.Awake();
        
        _fade = uiDocument.rootVisualElement.Q("fade");
        _fade.SetEnabled(false);
        
        _end = uiDocument.rootVisualElement.Q("end_fade");
        _endLabel = uiDocument.rootVisualElement.Q<Label>("end");
        
        _tooltip = uiDocument.rootVisualElement.Q("tooltip");
        _tooltip.SetEnabled(false);
        _tooltipTitle = _tooltip.Q<Label>("tooltip_title");
        _tooltipText = _tooltip.Q<Label>("tooltip_text");

        _ghost = uiDocument.rootVisualElement.Q("ghost");

        _offerElements = uiDocument.rootVisualElement.Query("shop_offer").ToList();

        // Once restarting is set, further clicks return early, so only one reload coroutine is
        // started.
        uiDocument.RegisterButton("end_frame", () => {
            if (restarting) return;
            Audio.Inst.button.PlayOneShot();
            StartCoroutine(Restart());
            restarting = true;
        });

        for (int index = 0; index < _offerElements.Count; index++) {
            // The for variable is shared across iterations, so without this copy every callback
            // would see the final value, _offerElements.Count, and index past the list.
            int copy = index;
            // Keeps _shopOffers the same length as _offerElements so slot indices line up;
            // ClearShopOffers loops over this length.
            _shopOffers.Add(null);
            
            _offerElements[index].RegisterCallback((PointerDownEvent _) => HandleSelect(copy));
            _offerElements[index].RegisterCallback((PointerEnterEvent _) => Shop.Inst.DoTooltip(_shopOffers[copy]));
            _offerElements[index].RegisterCallback((PointerLeaveEvent _) => Shop.Inst.Untooltip(_shopOffers[copy]));
        }

        ClearShopOffers();

        Ghost = null;
        // The widths read here become the full size for the progress setters, so those setters
        // must run after this point.
        dopamineBarMaxSize = dopamineBar.rect.width;
        potBarMaxSize = potBar.rect.width;

        // With progress 0 and the default minimum, the target is Max(0, 100) = 100.
        TicketGoalDopamineProgress = 0;
        TicketGoalPotProgress = 0;

        End = false;
        Fade = true;
        // Snaps both bars to their targets so the first frames don't ease from their scene widths.
        SkipBarAnimations();
    }

    [SerializeField] float waitPerLetter = 0.01f;
    [SerializeField] float waitPerWhiteSpace = 0.05f;
    [SerializeField] float interpolationSpeedBars = 15;
    
    bool _textAnimating;
    public bool TextAnimating => _textAnimating;

    /// <summary>
    /// The flag is set when the enumerator is created, not when it first runs, so TextAnimating is
    /// true as soon as the caller holds it; the routine clears it at the end.
    /// </summary>
    public IEnumerator ShowText(string text) {
        _textAnimating = true;
        return ShowTextRoutine(text);
    }

    IEnumerator ShowTextRoutine(string text) {
        WaitForSeconds waitLetter = new(waitPerLetter);
        WaitForSeconds waitWhiteSpace = new(waitPerWhiteSpace);

        // Counts open '<' minus closed '>' so no step happens inside a rich text tag. For "<b>Hi",
        // the steps fall at index 2 (the closing '>'), 3 and 4.
        int tagSemaphore = 0;

        for (int i = 0; i < text.Length; i++) {
            switch (text[i]) {
                case '<':
                    tagSemaphore++;
                    break;
                case '>':
                    tagSemaphore--;
                    break;
            }

            if (tagSemaphore != 0) continue;

            // The prefix up to and including i is shown as is; the rest goes through Hide with
            // "invisible" rather than being cut off.
            _tutorialText.text = text[..(i + 1)] + text[(i + 1)..].Hide("invisible");

            if (char.IsWhiteSpace(text[i])) {
                yield return waitWhiteSpace;
            } else {
                yield return waitLetter;
            }

            Audio.Inst.textTick.PlayOneShot();
        }

        // Replaces the last partly hidden form with the plain string.
        _tutorialText.text = text;

        _textAnimating = false;
    }
    
    void SetTooltip(string title, string value) {
        _tooltip.SetEnabled(true);

        _tooltipTitle.text = title;
        _tooltipText.text = value;
    }

    List<IShopOffer> _shopOffers = new();

    public IShopOffer GetShopOffer(int index) => _shopOffers[index];

    public void ClearShopOffers() {
        Unselect();
        
        for (int index = 0; index < _shopOffers.Count; index++) {
            ClearShopOffer(index);
        }
    }

    public void ClearShopOffer(int index) {
        _offerElements[index].SetEnabled(false);
        _shopOffers[index] = null;
    }

     /// <summary>
     /// Example: with a full width of 400, a value of 0.5 gives 200, and 0.1 gives 40, which is
     /// raised to the minimum of 100.
     /// </summary>
     public float TicketGoalDopamineProgress {
        set => dopamineBarTarget = Mathf.Max(dopamineBarMaxSize * value, dopamineBarMinSize);
    }

    public float TicketGoalPotProgress {
        set => potBarTarget = Mathf.Max(potBarMinSize, value * potBarMaxSize);
    }

    public void SkipBarAnimations() {
        potBar.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, potBarTarget);
        dopamineBar.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, dopamineBarTarget);
    }

    /// <summary>
    /// Empty slots and offers that can't be bought are ignored; otherwise the slot gets the
    /// "selected" class, which stays until Unselect runs.
    /// </summary>
    void HandleSelect(int index) {
        IShopOffer offer = _shopOffers[index];

        if (offer == null) return;

        if (!offer.CanBeBought) return;

        _offerElements[index].EnableInClassList("selected", true);
        offer.OnBought();
    }

    public void Unselect() {
        for (int index = 0; index < _offerElements.Count; index++) {
            _offerElements[index].EnableInClassList("selected", false);
        }
    }

    public void ClearShopOffer(IShopOffer offer) {
        // Finds the first slot whose offer equals the given one.
        int index = _shopOffers.IndexOf(offer);
        ClearShopOffer(index);
    }

    public int MaxShopOffers => _offerElements.Count;

    public void SetShopOffer(int index, IShopOffer offer) {
        _shopOffers[index] = offer;

        VisualElement element = _offerElements[index];
        // The icons' children are sprite holders: the first Sprites.Length are filled and the rest
        // disabled, so an offer must not have more sprites than there are children.
        List<VisualElement> spriteElements = element.Q("icons").Children().ToList();

        element.Q<Label>("price").text = offer.Price.ToString();

        for (int i = 0; i < offer.Sprites.Length; i++) {
            spriteElements[i].style.backgroundImage = new(offer.Sprites[i]);
            spriteElements[i].SetEnabled(true);
        }

        for (int i = offer.Sprites.Length; i < spriteElements.Count; i++) {
            spriteElements[i].SetEnabled(false);
        }
        
        element.SetEnabled(true);
    }

    public string Dopamine { set => dopamine.text = value; }
    public string Tickets { set => tickets.text = value; }
    public string Pot { set => pot.text = value; }
    public string ExpectedTickets { set => nextTicket.text = value; }

    public Sprite Ghost {
        get {
            // A disabled ghost counts as no sprite; setting null only disables it and leaves the
            // old image in place.
            if (!_ghost.enabledSelf) return null;
            return _ghost.style.backgroundImage.value.sprite;
        }
        set {
            if (value == null) {
                _ghost.SetEnabled(false);
                return;
            }

            _ghost.SetEnabled(true);
            _ghost.style.backgroundImage = new(value);
        }
    }

    void Update() {
        // Each frame moves the width a fraction of the remaining gap, given by
        // Interpolation.EaseOutExp at interpolationSpeedBars.
        potBar.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
            Mathf.Lerp(potBar.rect.width, potBarTarget, Interpolation.EaseOutExp(interpolationSpeedBars)));
        
        dopamineBar.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
            Mathf.Lerp(dopamineBar.rect.width, dopamineBarTarget, Interpolation.EaseOutExp(interpolationSpeedBars)));

        _ghost.UpdateGhost();
        _tooltip.UpdateTooltip();

        foreach (MonoBehaviour tooltipHaver in tooltipHavers) {
            if (tooltipHaver is ITooltipHaver { Tooltip: (string title, string text) }) {
                SetTooltip(title, text);
                // Returning here skips the disable below, so the tooltip stays visible only while
                // some behaviour reports one.
                return;
            }
        }

        _tooltip.SetEnabled(false);
    }
}
