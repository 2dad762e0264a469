using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Player
{
	/// <summary>
	/// What the editor does when it lays out a scene or prefab: named objects, their components and
	/// the handlers wired to buttons.
	/// </summary>
	static class Ui
	{
		public static GameObject Obj(string name, GameObject parent = null)
		{
			var go = new GameObject(name, typeof(RectTransform));
			if (parent != null)
			{
				go.transform.SetParent(parent.transform, false);
			}
			return go;
		}

		public static T Add<T>(string name, GameObject parent) where T : Component
		{
			return Obj(name, parent).AddComponent<T>();
		}

		public static Text Txt(string name, GameObject parent, string text = "")
		{
			var t = Add<Text>(name, parent);
			t.text = text;
			return t;
		}

		public static Image Img(string name, GameObject parent)
		{
			return Add<Image>(name, parent);
		}

		/// <summary>A button wired to a handler, as in a scene or prefab.</summary>
		public static Button Btn(string name, GameObject parent, UnityAction handler, string label = null)
		{
			var button = Add<Button>(name, parent);
			if (handler != null)
			{
				UnityEventTools.AddPersistentListener(button.onClick, handler);
			}
			if (label != null)
			{
				Txt("Text", button.gameObject, label);
			}
			return button;
		}

		/// <summary>A button on an object that also carries script T, wired to one of its methods.</summary>
		public static T BtnWith<T>(string name, GameObject parent, System.Func<T, UnityAction> handler, string label = null) where T : Component
		{
			var button = Btn(name, parent, null, label);
			var script = button.gameObject.AddComponent<T>();
			UnityEventTools.AddPersistentListener(button.onClick, handler(script));
			return script;
		}

		public static InputField Input(string name, GameObject parent)
		{
			var input = Add<InputField>(name, parent);
			input.textComponent = Txt("Text", input.gameObject);
			return input;
		}

		/// <summary>A button that goes to a screen, remembering this one for its back button.</summary>
		public static void SceneButton(string name, GameObject parent, string scene, string label)
		{
			BtnWith<SceneChangeScript>(name, parent, s => s.goNextSceneAsBackable, label).nextScene = scene;
		}

		public static void BackButton(GameObject parent, string scene = null)
		{
			var s = BtnWith<SceneChangeScript>("BackButton", parent, x => scene == null ? x.goBackScene : (UnityAction)x.goNextScene, "もどる");
			s.nextScene = scene;
		}
	}
}
