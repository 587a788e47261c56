/*
 * Cross-fades into the horseSpinRight animation once, when the component starts.
 */
using UnityEngine;

[System.Serializable]
public class G_Over_Animate : MonoBehaviour
{
    public void Start() {
        animation.CrossFade("horseSpinRight");
    }
    public void Update() {
    }
}
