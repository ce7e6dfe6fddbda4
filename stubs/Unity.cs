// Plain stand-ins for Unity, NGUI, PlayMaker and the Twitter plugin.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect { public float y; }
	public static class Time { public static float deltaTime; }
	/// <summary>
	/// A fixed current directory in this stub, unlike Unity's per-platform data folder.
	/// </summary>
	public static class Application { public static string persistentDataPath = "."; }
	public class MonoBehaviour { public GameObject gameObject; }

	public class GameObject
	{
		public List<MonoBehaviour> components = new();
		public T GetComponent<T>() => (T)(object)components.Find(component => component is T);
	}
}

public class UITexture : UnityEngine.MonoBehaviour { public UnityEngine.Rect uvRect; }

public static class TwitterAndroid
{
	public static void postStatusUpdate(string status, byte[] image)
		=> Console.WriteLine($"Tweeted \"{status}\" with a {image.Length}-byte image");
}

namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(string name) { } }
	public class TooltipAttribute : Attribute { public TooltipAttribute(string text) { } }
	public class RequiredFieldAttribute : Attribute { }
	public class FsmEvent { }
	public class FsmBool { public bool Value; }

	public class FsmString
	{
		public string Value;
		public static implicit operator FsmString(string value) => new() { Value = value };
	}

	public class FsmVariables
	{
		public static FsmVariables GlobalVariables = new();
		private Dictionary<string, FsmBool> bools = new();
		public FsmBool GetFsmBool(string name)
			=> bools.TryGetValue(name, out FsmBool value) ? value : bools[name] = new();
	}

	public class Fsm
	{
		public FsmEvent LastEvent;
		/// <summary>
		/// This stub only records the event, whereas PlayMaker also fires the state's transitions.
		/// </summary>
		public void Event(FsmEvent fsmEvent) { LastEvent = fsmEvent; }
	}

	public class FsmStateAction
	{
		public Fsm Fsm = new();
		public virtual void Reset() { }
		public virtual void OnEnter() { }
		public void Finish() { }
	}
}
