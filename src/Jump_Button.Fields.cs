/*
 * One public texture and a public float that stays zero until set.
 */
using UnityEngine;

public partial class Jump_Button
{
    public Texture2D JumpBtn;
    public float mytime;
}
