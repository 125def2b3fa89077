/*
 * Animator state behaviour with a kick audio clip field; its state-entry callback is empty.
 */
using UnityEngine;

public class AttackKickStateMachine : StateMachineBehaviour
{
    public AudioClip NormalKick;
	private AudioSource audioSource;

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}
