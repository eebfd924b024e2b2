/*
 * Contract for an item the shop can show, price, and sell.
 */
using UnityEngine;

public interface IShopOffer {
    public Sprite[] Sprites { get; }
    public Sprite Ghost { get; }
    public int Price { get; }
    bool CanBeBought { get; }

    void OnBought();
}
