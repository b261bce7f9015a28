// Stand-ins for the engine's UI, event system, scene management and ad service namespaces. The ad service
// is not rebuilt: an ad is always ready and Show reports it watched to the end through the callback.
using System;

namespace UnityEngine.UI
{
	public class Selectable : Behaviour { public bool interactable = true; }
	public class Button : Selectable { }
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position;
	}
	public interface IEventSystemHandler { }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
	// Nothing here is called: GuideCtr.cs names this namespace in a using, and a namespace needs one type to exist.
	public static class SceneManager { }
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }
	public class ShowOptions { public Action<ShowResult> resultCallback; }
	public static class Advertisement
	{
		/// <summary>What the stand-in reports for the next ad (Finished unless a run sets otherwise).</summary>
		public static ShowResult NextResult = ShowResult.Finished;
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId, bool testMode) { isInitialized = true; Debug.Log("Advertisement.Initialize(" + gameId + ")"); }
		public static bool IsReady() { return isInitialized; }
		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Advertisement.Show(" + placementId + ") -> " + NextResult);
			options?.resultCallback?.Invoke(NextResult);
		}
	}
}
