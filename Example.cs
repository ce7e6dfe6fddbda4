// Plays the host's part, as Unity and PlayMaker would.
// Usage: dotnet run -- animSpeed message imageFileName loggedInTwitter
using System;
using System.Reflection;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

GameObject gameObject = new();
UITexture uiTexture = new();
// float.Parse uses the current culture, so a decimal animSpeed must be written with that culture's
// separator.
AnimateSprite sprite = new() { gameObject = gameObject, animSpeed = float.Parse(args[0]) };
gameObject.components.AddRange([uiTexture, sprite]);
// With 0.25 seconds per frame, the four Update calls add up to the one second named in the
// printout.
Time.deltaTime = 0.25f;
// Only non-public instance methods are looked up, the way Unity calls Start and Update whatever
// their access.
void Call(string name) => typeof(AnimateSprite).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sprite, null);
Call("Start");
for (int frame = 0; frame < 4; frame++) Call("Update");
Console.WriteLine("uvRect.y after 1s: " + uiTexture.uvRect.y);

FsmVariables.GlobalVariables.GetFsmBool("loggedInTwitter").Value = bool.Parse(args[3]);
// The two events are separate new objects, so the reference check below can tell which one was
// sent.
PostTweetAndImage action = new() { message = args[1], imageFileName = args[2], onSuccess = new(), onError = new() };
action.OnEnter();
// Any other outcome, including no event sent at all, prints onError.
Console.WriteLine(action.Fsm.LastEvent == action.onSuccess ? "onSuccess" : "onError");
