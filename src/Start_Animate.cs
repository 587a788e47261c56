/*
 * Runs as an endless coroutine that cycles idle (1 s), idle-shake (3 s) and two-legs (2.5 s)
 * animations, so one cycle takes 6.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Start_Animate : MonoBehaviour
{
    public IEnumerator Start() {
        for (;;)
        {
            animation.CrossFade("horseIdle");
            yield return new WaitForSeconds(1);
            animation.CrossFade("horseIdleShake");
            yield return new WaitForSeconds(3);
            animation.CrossFade("horseTwoLegs");
            yield return new WaitForSeconds(2.5f);
        }
    }
    public void Update() {
    }
}
