/*
 * Runs a full-screen transition overlay. startTransition shows it, tweens the background from zero
 * alpha, reveals the title on completion and calls the caller's callback 0.3 later.
 * endTransitionAnim hides the title after 0.5, plays the background tween with its flag false,
 * then tells UserInterface the transition ended and deactivates itself.
 */
using System;
using UnityEngine;

public class TransitionAnim : MonoBehaviour {

    public GameObject backGameObject;
    public GameObject titleGameObject;


    public void startTransition(Action callBack)
    {
        Utils.setVisible(this.gameObject, true);
        titleGameObject.SetActive(false);


        // Resetting alpha and disabling the tween first makes each run start from a transparent
        // background.
        Utils.SetAlpha(backGameObject,0.0f);
        Utils.DisableTween(backGameObject);

        Utils.playTween(backGameObject, true, (go)=> {
            print("Transition 1");
            titleGameObject.SetActive(true);
            CustomUnitySingletonPersistent<UnScaledTime>.Instance.setDelay(0.3f, () =>
            {
                callBack();
            });

        },true);
    }

    public void endTransitionAnim()
    {
        print("Transition 3");

        CustomUnitySingletonPersistent<UnScaledTime>.Instance.setDelay(0.5f, () =>
        {
            titleGameObject.SetActive(false);
        });

        Utils.playTween(backGameObject, false, (go) =>
        {
            print("Transition 4");
            CustomUnitySingleton<UserInterface>.Instance.endTransition();
            this.gameObject.SetActive(false);
        },true, 0.7f);


    }

    public void forceEndTransition()
    {
        // With no transition active this does nothing, so endTransition is not reported twice.
        if (CustomUnitySingleton<UserInterface>.Instance.transitionActive)
        {

            Utils.SetAlpha(titleGameObject, 0.0f);
            Utils.SetAlpha(backGameObject, 0.0f);
            Utils.DisableTween(titleGameObject);
            Utils.DisableTween(backGameObject);
            this.gameObject.SetActive(false);

            CustomUnitySingleton<UserInterface>.Instance.endTransition();
        }

    }
}
