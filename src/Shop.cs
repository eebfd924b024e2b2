/*
 * Generates shop offers and runs their placement onto the wheel. Reroll charges rerollPrice and
 * fills three UI slots with offers from GenerateOffer. GenerateOffer picks a ShopSet by weighted
 * chance and draws one random segment prefab per non-zero rarity. Buying calls BeginPlacement.
 * Each frame, Update then removes or re-inserts faded-out preview segments at the hovered wheel
 * edge, tracked by placedStart and placedEnd. On mouse release, TryPlace either charges the price
 * and keeps them or cancels.
 */
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using UnityEngine;
using Useful;
using Useful.EditorExtensions;
using Useful.Extensions;
using Segments;

public class Shop : SingletonBehaviour<Shop>, ITooltipHaver
{
    [System.Serializable]
    public struct ShopSet
    {
        /// <summary>
        /// These are the price bounds for the offer; item fields whose rarity value is 0 add no
        /// segment.
        /// </summary>
        public int minPrice, maxPrice;
        public SegmentBase.Rarity item1, item2, item3;
    }

    [Header("Settings")]
    [RuntimeReadOnly]
    public GameObject[] setSegments;
    [ShowInline]
    public ShopSet[] sets;
    public int rerollPrice;

    public override bool IsPersistent => false;

    [Header("Runtime variables")]
    public ShopOffer placingOffer;
    /// <summary>
    /// placedStart &lt; placedEnd marks the preview's range on the wheel. The values -1 and -10
    /// mean nothing is placed, so loops over the range run zero times.
    /// </summary>
    public int placedStart = -1, placedEnd = -10;
    /// <summary>
    /// Segment prefabs bucketed by rarity cast to int, filled in Start, with seven slots.
    /// </summary>
    public List<GameObject>[] segmentsByType = new List<GameObject>[7];
    private bool _rerollEnabled = true;

    public bool PlacementInProgress => placingOffer != null;

    private IShopOffer _currentTooltip;

    public (string, string)? Tooltip
    {
        get
        {
            if (_currentTooltip == null)
                return null;

            string title = "Deal for " + _currentTooltip.Price + " tickets";
            string text = "";

            ShopOffer offer = _currentTooltip as ShopOffer;

            if (offer != null)
            {
                // Each line is the segment's bold name followed by its tooltip.
                foreach (GameObject obj in offer.segments)
                {
                    string name = obj.GetComponent<SegmentBase>().segName;
                    string tooltip = obj.GetComponent<Segment>().GetTooltip();
                    text = text + TextUtils.Bold(name + ":") + " " + tooltip + "\n";
                }
            }
            return (title, text);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < segmentsByType.Length; i++)
        {
            segmentsByType[i] = new List<GameObject>();
        }

        foreach (GameObject obj in setSegments)
            segmentsByType[(int)obj.GetComponent<SegmentBase>().rarity].Add(obj);
    }

    private bool CanReroll()
    {
        if (Wheel.Inst.IsWorking || GameState.Inst.tickets < rerollPrice || !_rerollEnabled)
            return false;
        return true;
    }

    public void TryReroll()
    {
        if (!CanReroll())
            return;
        GameState.Inst.DiffTickets(-rerollPrice);
        Reroll();
    }

    private void Reroll()
    {
        GameplayUI.Inst.ClearShopOffers();

        // The offer budget grows with tickets and threshold progress: 20 tickets at threshold
        // index 3 give 13.
        int target = GameState.Inst.tickets / 2 + GameState.Inst.nextThresholdIndex;
        for (int i = 0; i < 3; i++)
        {
            GameplayUI.Inst.SetShopOffer(i, GenerateOffer(target));
        }
        DialogueSystem.Inst.shopRestocked = true;
    }

    public void ValidateReroll(CoolButton button)
    {
        if (!CanReroll())
            button.Invalidate();
        else
            button.SetValid();
    }

    private float GetSetWeight(ShopSet set, int ticketTarget)
    {
        // A set needing a rarity with no prefabs can never be chosen.
        if (segmentsByType[(int)set.item1].Count == 0 || segmentsByType[(int)set.item2].Count == 0 || segmentsByType[(int)set.item3].Count == 0)
            return 0;
        // This is a logistic weight centred at minPrice + 4. A target of 13 gives about 0.84 for
        // minPrice 8 and about 0.19 for minPrice 10, so sets priced above the budget fade out
        // quickly.
        float x = (float)(ticketTarget - set.minPrice - 4) / (set.minPrice + 4);
        const float k = 20;
        return 1f / (1f + Mathf.Exp(-k * x));
    }

    private ShopOffer GenerateOffer(int ticketTarget)
    {
        ShopSet chosenSet = sets[0];
        // Budgets below 12 always get the first set.
        if (ticketTarget >= 12)
        {
            float sum = sets.Sum((ShopSet s) => GetSetWeight(s, ticketTarget));
            float rand = UnityEngine.Random.Range(0, sum);
            float cur = 0;
            foreach (ShopSet set in sets)
            {
                cur += GetSetWeight(set, ticketTarget);
                // Roulette selection: the first set whose running weight reaches rand wins.
                if (rand <= cur)
                {
                    chosenSet = set;
                    break;
                }
            }
        }

        List<GameObject> segs = new List<GameObject>();

        if (chosenSet.item1 != 0)
            segs.Add(segmentsByType[(int)chosenSet.item1].PickRandom());
        if (chosenSet.item2 != 0)
            segs.Add(segmentsByType[(int)chosenSet.item2].PickRandom());
        if (chosenSet.item3 != 0)
            segs.Add(segmentsByType[(int)chosenSet.item3].PickRandom());

        // The segments are shuffled so that their order on the wheel does not follow item1 to
        // item3.
        segs.Shuffle();

        ShopOffer offer = ScriptableObject.CreateInstance<ShopOffer>();
        // The integer overload excludes maxPrice, so prices run from minPrice to maxPrice - 1.
        offer.price = UnityEngine.Random.Range(chosenSet.minPrice, chosenSet.maxPrice);
        offer.segments = segs.ToArray();

        return offer;
    }

    private void Unselect()
    {
        for (int i = placedStart; i < placedEnd; i++)
        {
            // Removing at placedStart each time works because later preview segments shift down
            // into that index.
            Wheel.Inst.RemoveSegment(placedStart, false);
        }
        placedStart = -1;
        placedEnd = -10;
    }

    private void TryPlace()
    {
        print("place");
        // The price is charged and the preview kept only if a preview is on the wheel. Releasing
        // off the wheel, where Update has just called Unselect, cancels the selection instead.
        if (placedStart < placedEnd)
        {
            GameState.Inst.DiffTickets(-placingOffer.Price);
            for (int i = placedStart; i < placedEnd; i++)
            {
                // Clears the faded-out flag that was set on the segments while they were a
                // preview.
                Wheel.Inst.segments[i].fadeOut = false;
            }

            GameplayUI.Inst.ClearShopOffer(placingOffer);
        }
        else
        {
            GameplayUI.Inst.Unselect();
        }
        placedStart = -1;
        placedEnd = -10;
        GameplayUI.Inst.Ghost = null;
        placingOffer = null;
    }

    private void ReInsert()
    {
        int target = Wheel.Inst.GetHoveredEdge();
        // Skips when the hovered edge is inside or at either end of the current range. This
        // includes the wrap case where the range ends at the last slot and edge 0 is hovered.
        if ((placedStart <= target && target <= placedEnd) || (placedEnd == Wheel.Inst.segments.Count && target == 0))
            return;
        print($"reinsert from {placedStart} {placedEnd}");
        for (int i = placedStart; i < placedEnd; i++)
        {
            Wheel.Inst.RemoveSegment(placedStart, false);
        }
        // Edges after the removed block shift down by its length: with start 2 and end 4, edge 6
        // becomes 4.
        if (placedEnd > placedStart && target > placedStart)
            target -= (placedEnd - placedStart);
        placedStart = target;
        placedEnd = placedStart;
        foreach (GameObject obj in placingOffer.segments)
        {
            Wheel.Inst.InsertSegment(placedEnd, obj, true);
            placedEnd++;
        }
        print($"reinsert to {placedStart} {placedEnd}");
    }

    // Update is called once per frame
    void Update()
    {
        if (!PlacementInProgress)
            return;

        if (Wheel.Inst.GetHoveredEdge() == -1)
        {
            Unselect();
        }
        else
        {
            ReInsert();        
        }
        if (!Input.GetMouseButton(0))
        {
            TryPlace();
        }
    }

    public void Untooltip(IShopOffer offer)
    {
        print("TOOLOFF" + offer);
        if (_currentTooltip == offer)
            _currentTooltip = null;
    }

    public void DoTooltip(IShopOffer offer)
    {
        print("TOOLTOP" + offer);
        _currentTooltip = offer;
    }

    public void BeginPlacement(ShopOffer offer)
    {
        // This only logs; placement still proceeds.
        if (PlacementInProgress)
            Debug.LogError("ERROR");

        if (offer.segments.Length == 0)
            Debug.LogError("ERROR");

        placingOffer = offer;
        GameplayUI.Inst.Ghost = offer.Ghost;
    }
}

[CreateAssetMenu(fileName = "ShopOffer", menuName = "0 Game Data/ShopOffer")]
public class ShopOffer : ScriptableObject, IShopOffer
{
    public int price;
    public GameObject[] segments;

    public Sprite[] Sprites => segments.Select(x => x.GetComponent<SegmentBase>().Icon).ToArray();

    /// <summary>
    /// The icon of the first segment, used as the drag ghost.
    /// </summary>
    public Sprite Ghost => segments.Select(x => x.GetComponent<SegmentBase>().Icon).First();

    public int Price => price;

    public bool CanBeBought => !Wheel.Inst.IsWorking && !(GameState.Inst.tickets < Price);

    public void OnBought()
    {
        if (Wheel.Inst.IsWorking)
        {
            Debug.LogError("Bought white workinga aa");
            return;
        }
        Shop.Inst.BeginPlacement(this);
    }
}
