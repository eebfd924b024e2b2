/*
 * Singleton holding six inspector-assigned sound clips. Other scripts reach them through
 * Audio.Inst and play them, as GameState does with the jackpot, ticket and applause clips.
 */
using Useful;
using Useful.EditorExtensions;
using static Useful.GameAudio;
using UnityEngine;

public class Audio : SingletonBehaviour<Audio>
{
    [ShowInline(true)]
    public Clip jackpot;

    [ShowInline(true)]
    public Clip tick;

    [ShowInline(true)]
    public Clip textTick;

    [ShowInline(true)]
    public Clip button;

    [ShowInline(true)]
    public Clip apploause;

    [ShowInline(true)]
    public Clip ticket;

    public override bool IsPersistent => false;
}
