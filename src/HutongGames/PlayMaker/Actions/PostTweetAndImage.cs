/*
 * Unity PlayMaker state action that posts the message with an image's bytes through TwitterAndroid
 * when its state is entered, fires onSuccess or onError, and finishes at once. It first requires
 * the global "loggedInTwitter" bool to be true and the message to fit 140 characters.
 */
using UnityEngine;
using System.IO;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("Social/Twitter")]
	[Tooltip("Posts a tweet with a image.")]
	public class PostTweetAndImage : FsmStateAction {

		[RequiredField]
		public FsmString message;
		[RequiredField]
		public FsmString imageFileName;
		
		[Tooltip("What event to call on success")]
		public FsmEvent onSuccess;
		
		[Tooltip("What event to call on error")]
		public FsmEvent onError;

		private FsmString socialError;
		
		public override void Reset() 
		{		
		}
		
		public override void OnEnter() 	
		{
			FsmVariables globalVars = FsmVariables.GlobalVariables;
			FsmBool loggedInTwitter = globalVars.GetFsmBool("loggedInTwitter");
			// Each early exit calls Finish so the state does not stay active.
			if (!loggedInTwitter.Value)
			{
				socialError = "You must be logged onto twitter before calling this function. PostTweetAndImage()";
				Fsm.Event(onError);
				Finish();
				return;
			}
			
			// A 141-character message takes this branch; exactly 140 passes.
			if (message.Value.Length > 140) {
				socialError = "Tweets must be a maximum length of 140 characters.";
				Fsm.Event(onError);
				Finish();
				return;
			}

			// For imageFileName "shot.png" this gives the persistent data folder plus "/shot.png".
			string imageFilePath = Application.persistentDataPath + "/" + imageFileName.Value;

			byte[] imageBytes = File.ReadAllBytes ( imageFilePath );

			TwitterAndroid.postStatusUpdate(message.Value, imageBytes);
			Fsm.Event(onSuccess);
			
			Finish();
		}
	}
}
