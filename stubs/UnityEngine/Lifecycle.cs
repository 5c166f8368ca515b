// Part of the engine stand-in: stands in for the engine's player loop: the scene's objects, the
// script messages (Awake, OnEnable, Start, FixedUpdate, Update, OnDisable, OnDestroy,
// OnApplicationPause, OnApplicationQuit, found by reflection at any access level), coroutines and
// their yield instructions, deferred Destroy and level loads. The host drives it through EngineHost.
//
// Frame order (0.02 s, one fixed step a frame): pending Start calls; FixedUpdate; coroutines on
// WaitForFixedUpdate; Update; coroutines on null, WaitForSeconds and AsyncOperation (resumed from the
// next frame on); coroutines on WaitForEndOfFrame; asynchronous loads advance; deferred Destroy and
// level loads. Exceptions from scripts are printed and kept in EngineHost.Errors; the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitingOn;
		internal double resumeTime;
		internal int yieldFrame;
		internal int yieldPhase;
		internal bool stopped;
	}

	internal static class Engine
	{
		// Phases of a frame, in order; Between is the host's time between frames.
		internal const int PhaseStart = 0, PhaseFixed = 1, PhaseFixedCoroutines = 2, PhaseUpdate = 3, PhaseCoroutines = 4, PhaseEndOfFrame = 5, PhaseLate = 6, PhaseBetween = 7;
		/// <summary>
		/// Every frame here lasts exactly 0.02 s and runs exactly one FixedUpdate step, unlike
		/// Unity, where frame times vary and a frame runs as many fixed steps as have come due,
		/// including none. So now is always frame × 0.02. For example, a WaitForSeconds(0.1f)
		/// yielded in frame 3 (now 0.06) gets resumeTime 0.16 and resumes in frame 8, when now
		/// reaches 0.16.
		/// </summary>
		internal const double FrameTime = 0.02;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();
		static readonly List<Object> pendingDestroys = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static int frame;
		internal static int phase = PhaseBetween;
		internal static double now;
		internal static double levelLoadTime;
		// While building, objects get no messages; busy defers Destroy and level loads.
		internal static int building;
		internal static int busy;
		static bool flushing;

		internal static readonly Dictionary<int, EngineHost.Scene> scenesByIndex = new Dictionary<int, EngineHost.Scene>();
		internal static readonly Dictionary<string, EngineHost.Scene> scenesByName = new Dictionary<string, EngineHost.Scene>();
		internal static EngineHost.Scene pendingLoad;
		internal static readonly List<AsyncOperation> asyncLoads = new List<AsyncOperation>();

		internal static void Reset()
		{
			foreach(GameObject go in objects)
				go.destroyed = true;
			foreach(Component c in components)
				c.destroyed = true;
			objects.Clear();
			components.Clear();
			coroutines.Clear();
			pendingStarts.Clear();
			pendingDestroys.Clear();
			scenesByIndex.Clear();
			scenesByName.Clear();
			asyncLoads.Clear();
			pendingLoad = null;
			frame = 0;
			phase = PhaseBetween;
			now = 0.0;
			levelLoadTime = 0.0;
			building = 0;
			busy = 0;
			flushing = false;
		}

		static bool InScene(Component c)
		{
			return !c.destroyed && !c.gameObject.isAsset;
		}

		// Brings a component's messages in line with its object's activity and its enabled flag.
		internal static void UpdateState(Component c)
		{
			if(building > 0 || !InScene(c))
				return;
			MonoBehaviour mb = c as MonoBehaviour;
			if(!(mb is null) && !mb.awoken && c.gameObject.activeInHierarchy)
			{
				mb.awoken = true;
				Call(mb, "Awake");
				if(!InScene(c))
					return;
			}
			Behaviour b = c as Behaviour;
			if(b is null)
				return;
			bool on = c.gameObject.activeInHierarchy && b.enabled;
			if(on == b.isOn)
				return;
			b.isOn = on;
			if(on)
			{
				b.EngineEnable();
				if(!(mb is null))
				{
					Call(mb, "OnEnable");
					if(!mb.started && pendingStarts.FindIndex(x => ReferenceEquals(x, mb)) < 0)
						pendingStarts.Add(mb);
				}
			}
			else
			{
				if(!(mb is null))
				{
					Call(mb, "OnDisable");
					if(!c.gameObject.activeInHierarchy)
						StopAllCoroutines(mb);
				}
				b.EngineDisable();
			}
		}

		internal static void RefreshTree(GameObject go)
		{
			if(building > 0 || go.isAsset || go.destroyed)
				return;
			foreach(Component c in go.components.ToArray())
				UpdateState(c);
			if(!go.activeInHierarchy)
			{
				foreach(Component c in go.components)
				{
					if(c is MonoBehaviour mb)
						StopAllCoroutines(mb);
				}
			}
			foreach(Transform child in go.transform.children.ToArray())
				RefreshTree(child.gameObject);
		}

		internal static void RefreshAll()
		{
			foreach(Component c in components.ToArray())
				UpdateState(c);
		}

		// Calls a script message declared on the component's class or a base class, at any access level.
		internal static object Call(MonoBehaviour mb, string message, params object[] args)
		{
			Type type = mb.GetType();
			MethodInfo method;
			if(!methods.TryGetValue((type, message), out method))
			{
				for(Type t = type; t != null && t != typeof(MonoBehaviour) && method == null; t = t.BaseType)
				{
					foreach(MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if(m.Name == message && m.GetParameters().Length == args.Length)
						{
							method = m;
							break;
						}
					}
				}
				methods[(type, message)] = method;
			}
			if(method == null)
				return null;
			try
			{
				return method.Invoke(mb, args);
			}
			catch(TargetInvocationException e)
			{
				LogException(e.InnerException);
				return null;
			}
		}

		internal static void LogException(Exception e)
		{
			string text = e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
			Console.WriteLine(text);
			EngineHost.Errors.Add(text);
		}

		// Sends a message with arguments to every active and enabled script, as the application's
		// pause and quit messages are sent.
		internal static void Broadcast(string message, params object[] args)
		{
			foreach(Component c in components.ToArray())
			{
				if(c is MonoBehaviour mb && mb.isOn)
					Call(mb, message, args);
			}
		}

		// Coroutines

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if(routine == null)
				return null;
			if(!InScene(owner) || !owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.routine = routine;
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			foreach(Coroutine co in coroutines.ToArray())
			{
				if(co.owner == (object)owner && co.routine == routine)
					Stop(co);
			}
		}

		internal static void StopAllCoroutines(MonoBehaviour owner)
		{
			foreach(Coroutine co in coroutines.ToArray())
			{
				if(co.owner == (object)owner)
					Stop(co);
			}
		}

		static void Stop(Coroutine co)
		{
			co.stopped = true;
			coroutines.Remove(co);
		}

		static void Advance(Coroutine co)
		{
			bool more;
			try
			{
				more = co.routine.MoveNext();
			}
			catch(Exception e)
			{
				LogException(e);
				more = false;
			}
			if(co.stopped)
				return;
			if(!more)
			{
				Stop(co);
				return;
			}
			co.waitingOn = co.routine.Current;
			co.yieldFrame = frame;
			co.yieldPhase = phase;
			if(co.waitingOn is WaitForSeconds wait)
				co.resumeTime = now + wait.seconds;
		}

		static bool Ready(Coroutine co)
		{
			bool yieldedBefore = co.yieldFrame < frame || (co.yieldFrame == frame && co.yieldPhase < phase);
			if(co.waitingOn is WaitForFixedUpdate)
				return phase == PhaseFixedCoroutines && yieldedBefore;
			if(co.waitingOn is WaitForEndOfFrame)
				return phase == PhaseEndOfFrame && yieldedBefore;
			if(phase != PhaseCoroutines || co.yieldFrame >= frame)
				return false;
			if(co.waitingOn is WaitForSeconds)
				return now + 1e-6 >= co.resumeTime;
			if(co.waitingOn is AsyncOperation op)
				return op.isDone;
			return true;
		}

		static void RunCoroutines(int p)
		{
			phase = p;
			foreach(Coroutine co in coroutines.ToArray())
			{
				if(!co.stopped && Ready(co))
					Advance(co);
			}
		}

		// The frame

		internal static void Frame()
		{
			frame++;
			now = frame * FrameTime;
			Input.BeginFrame();
			busy++;
			try
			{
				phase = PhaseStart;
				while(pendingStarts.Count > 0)
				{
					MonoBehaviour[] starting = pendingStarts.ToArray();
					pendingStarts.Clear();
					foreach(MonoBehaviour mb in starting)
					{
						if(mb.started || !mb.isOn)
							continue;
						mb.started = true;
						IEnumerator routine = Call(mb, "Start") as IEnumerator;
						if(routine != null)
							StartCoroutine(mb, routine);
					}
				}
				SendToStarted(PhaseFixed, "FixedUpdate");
				RunCoroutines(PhaseFixedCoroutines);
				// Unity sends LateUpdate after Update each frame; this stub never sends a
				// LateUpdate message at any point of the frame.
				SendToStarted(PhaseUpdate, "Update");
				RunCoroutines(PhaseCoroutines);
				RunCoroutines(PhaseEndOfFrame);
				phase = PhaseLate;
				foreach(AsyncOperation op in asyncLoads.ToArray())
				{
					if(op.progress < 0.9f)
					{
						// Progress here grows by a fixed 0.3 a frame up to 0.9, whereas Unity
						// reports the load's real progress. Starting from 0, progress reads 0.3,
						// 0.6 and 0.9 over three frames. The fourth frame sets isDone and hands
						// the scene to the flush that runs when the frame ends.
						op.progress = Math.Min(0.9f, op.progress + 0.3f);
					}
					else
					{
						asyncLoads.Remove(op);
						op.progress = 1f;
						op.isDone = true;
						pendingLoad = op.scene;
					}
				}
			}
			finally
			{
				Input.EndFrame();
				Exit();
			}
		}

		static void SendToStarted(int p, string message)
		{
			phase = p;
			foreach(Component c in components.ToArray())
			{
				if(c is MonoBehaviour mb && mb.started && mb.isOn)
					Call(mb, message);
			}
		}

		// Host calls and frames: Destroy and level loads asked for inside wait for the end.
		internal static void Enter()
		{
			busy++;
		}

		internal static void Exit()
		{
			busy--;
			if(busy == 0)
			{
				phase = PhaseBetween;
				Flush();
			}
		}

		static void Flush()
		{
			if(flushing)
				return;
			flushing = true;
			try
			{
				while(pendingDestroys.Count > 0 || pendingLoad != null)
				{
					while(pendingDestroys.Count > 0)
					{
						Object obj = pendingDestroys[0];
						pendingDestroys.RemoveAt(0);
						DestroyNow(obj);
					}
					if(pendingLoad != null)
					{
						EngineHost.Scene scene = pendingLoad;
						pendingLoad = null;
						LoadScene(scene);
					}
				}
			}
			finally
			{
				flushing = false;
			}
		}

		// Destroy

		internal static void RequestDestroy(Object obj)
		{
			if(busy == 0 && !flushing)
				DestroyNow(obj);
			else if(pendingDestroys.FindIndex(x => ReferenceEquals(x, obj)) < 0)
				pendingDestroys.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if(obj.destroyed)
				return;
			if(obj is GameObject go)
			{
				List<GameObject> tree = new List<GameObject>();
				CollectTree(go, tree);
				foreach(GameObject g in tree)
				{
					foreach(Component c in g.components.ToArray())
						Disable(c);
				}
				foreach(GameObject g in tree)
				{
					foreach(Component c in g.components.ToArray())
						DestroyComponent(c);
				}
				go.transform.Reparent(null);
				foreach(GameObject g in tree)
				{
					g.destroyed = true;
					RemoveRef(objects, g);
				}
			}
			else if(obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not allowed.");
			}
			else if(obj is Component c)
			{
				Disable(c);
				DestroyComponent(c);
				RemoveRef(c.gameObject.components, c);
			}
			else
			{
				obj.destroyed = true;
			}
		}

		static void CollectTree(GameObject go, List<GameObject> tree)
		{
			tree.Add(go);
			foreach(Transform child in go.transform.children.ToArray())
				CollectTree(child.gameObject, tree);
		}

		static void Disable(Component c)
		{
			if(c is Behaviour b && b.isOn)
			{
				b.isOn = false;
				if(c is MonoBehaviour mb)
					Call(mb, "OnDisable");
				b.EngineDisable();
			}
		}

		static void DestroyComponent(Component c)
		{
			if(c.destroyed)
				return;
			if(c is MonoBehaviour mb)
			{
				StopAllCoroutines(mb);
				RemoveRef(pendingStarts, mb);
				if(mb.awoken && !c.gameObject.isAsset)
					Call(mb, "OnDestroy");
			}
			c.destroyed = true;
			RemoveRef(components, c);
		}

		// List.Remove would use the engine's equality, under which all destroyed objects are equal.
		internal static void RemoveRef<T>(List<T> list, T item) where T : class
		{
			int i = list.FindIndex(x => ReferenceEquals(x, item));
			if(i >= 0)
				list.RemoveAt(i);
		}

		// Level loads

		internal static void RequestLoad(EngineHost.Scene scene)
		{
			if(busy == 0 && !flushing)
				LoadScene(scene);
			else
				pendingLoad = scene;
		}

		internal static EngineHost.Scene FindScene(int index)
		{
			EngineHost.Scene scene;
			if(!scenesByIndex.TryGetValue(index, out scene))
				Debug.LogError("Scene with build index " + index + " couldn't be loaded because it has not been added to the build settings.");
			return scene;
		}

		internal static EngineHost.Scene FindScene(string name)
		{
			EngineHost.Scene scene;
			if(!scenesByName.TryGetValue(name, out scene))
				Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			return scene;
		}

		// Destroys the scene's objects (not the assets) and builds the new scene.
		static void LoadScene(EngineHost.Scene scene)
		{
			foreach(GameObject go in objects.ToArray())
			{
				if(!go.destroyed && !go.isAsset && go.transform.parent is null)
					DestroyNow(go);
			}
			levelLoadTime = now;
			EngineHost.Build(scene.build);
		}

		// Makes a tree an asset: out of the scene, with no more messages or coroutines.
		internal static void MakeAsset(GameObject root)
		{
			root.transform.Reparent(null);
			List<GameObject> tree = new List<GameObject>();
			CollectTree(root, tree);
			foreach(GameObject g in tree)
			{
				g.isAsset = true;
				foreach(Component c in g.components)
				{
					if(c is Behaviour b)
						b.isOn = false;
					if(c is MonoBehaviour mb)
					{
						StopAllCoroutines(mb);
						RemoveRef(pendingStarts, mb);
					}
				}
			}
		}
	}
}
