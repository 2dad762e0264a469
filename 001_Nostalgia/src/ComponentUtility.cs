/*
 * Routes component creation, destruction, undo recording, dirty marking and asset changes either
 * to editor-side hooks or to plain runtime Unity calls. Editor code assigns the static delegates,
 * and most wrappers use a hook only when running in the editor, inside an InEditorScope, with the
 * delegate set; otherwise they fall back to the runtime call or do nothing. The wireframe and map
 * copy/paste wrappers check only that their delegate is set. The object checks tell a live
 * reference apart from one that still exists but is destroyed or is not a MonoBehaviour or
 * ScriptableObject.
 */
using System;
using UnityEngine;

namespace Nostalgia
{
	public static class ComponentUtility
	{
		/// <summary>
		/// Signatures for the editor-side hooks; each wrapper below invokes one of them.
		/// </summary>
		public delegate Component EditorAddComponent(GameObject gameObject, Type type);
		public delegate void EditorDestroyObjectImmediate(UnityEngine.Object obj);
		public delegate void EditorRecordObject(UnityEngine.Object obj, string name);
		public delegate void EditorRegisterCreatedObjectUndo(UnityEngine.Object obj, string name);
		public delegate void EditorRegisterCompleteObjectUndo(UnityEngine.Object obj, string name);
		public delegate void EditorRegisterCompleteObjectsUndo(UnityEngine.Object[] obj, string name);
		public delegate void EditorAddObjectToAsset(UnityEngine.Object objectToAdd, UnityEngine.Object assetObject);
		public delegate void EditorSetDirty(UnityEngine.Object obj);
		public delegate void EditorSetSelectedWireframeHidden(Renderer renderer, bool enabled);
		public delegate void EditorCopyMap(Map source);
		public delegate void EditorPasteMapValues(Map map);
		public delegate bool EditorValidatePasteMapValues();

		public static EditorAddComponent editorAddComponent = null;
		public static EditorDestroyObjectImmediate editorDestroyObjectImmediate;
		public static EditorRecordObject editorRecordObject;
		public static EditorRegisterCreatedObjectUndo editorRegisterCreatedObjectUndo;
		public static EditorRegisterCompleteObjectUndo editorRegisterCompleteObjectUndo;
		public static EditorRegisterCompleteObjectsUndo editorRegisterCompleteObjectsUndo;
		public static EditorAddObjectToAsset editorAddObjectToAsset;
		public static EditorSetDirty editorSetDirty;
		public static EditorSetSelectedWireframeHidden editorSetSelectedWireframeHidden;
		public static EditorCopyMap editorCopyMap;
		public static EditorPasteMapValues editorPasteMapValues;
		public static EditorValidatePasteMapValues editorValidatePasteMapValues;
		/// <summary>
		/// Private flag set only by InEditorScope; it gates most wrappers so editor hooks run just
		/// for code wrapped in such a scope.
		/// </summary>
		private static bool _InEditor = false;
		public static bool inEditor { get { return _InEditor; } }

		/// <summary>
		/// Sets the flag for the span of a using block and restores the earlier value on close, so
		/// when an inner scope closes, an outer scope's true stays in place.
		/// </summary>
		public class InEditorScope : GUI.Scope
		{
			bool _OldInEditor;

			public InEditorScope()
			{
				_OldInEditor = _InEditor;
				_InEditor = true;
			}

			protected override void CloseScope()
			{
				_InEditor = _OldInEditor;
			}
		}

		public static Component AddComponent(GameObject gameObject, Type type)
		{
			// All three conditions must hold for the hook; otherwise the plain runtime
			// AddComponent runs.
			if (Application.isEditor && _InEditor && editorAddComponent != null)
				return editorAddComponent(gameObject, type);

			return gameObject.AddComponent(type);
		}

		public static Type AddComponent<Type>(GameObject gameObject) where Type : Component
		{
			// The as-cast yields null if the returned component isn't of the requested type.
			return AddComponent(gameObject, typeof(Type)) as Type;
		}

		public static void Destroy(UnityEngine.Object obj)
		{
			// Inside the editor scope destruction goes through the hook; otherwise Object.Destroy
			// removes the object at the end of the frame.
			if (Application.isEditor && _InEditor && editorDestroyObjectImmediate != null)
			{
				editorDestroyObjectImmediate(obj);
				return;
			}

			UnityEngine.Object.Destroy(obj);
		}

		public static void DestroyImmediate(UnityEngine.Object obj)
		{
			if (Application.isEditor)
			{
				// Immediate destruction is used in the editor when inside the scope or in edit
				// mode, where Object.Destroy is not allowed; in play mode outside the scope and in
				// builds, the deferred Destroy runs.
				if (_InEditor || !Application.isPlaying)
				{
					UnityEngine.Object.DestroyImmediate(obj);
					return;
				}
			}

			UnityEngine.Object.Destroy(obj);
		}

		public static void RecordObject(UnityEngine.Object objectToUndo, string name)
		{
			// Undo recording has no runtime counterpart, so outside the editor scope this does
			// nothing.
			if (Application.isEditor && _InEditor && editorRecordObject != null)
			{
				editorRecordObject(objectToUndo, name);
			}
		}

		public static void RegisterCreatedObjectUndo(UnityEngine.Object obj, string name)
		{
			if (Application.isEditor && _InEditor && editorRegisterCreatedObjectUndo != null)
			{
				editorRegisterCreatedObjectUndo(obj, name);
			}
		}

		public static void RegisterCompleteObjectUndo(UnityEngine.Object obj, string name)
		{
			if (Application.isEditor && _InEditor && editorRegisterCompleteObjectUndo != null)
			{
				editorRegisterCompleteObjectUndo(obj, name);
			}
		}

		public static void RegisterCompleteObjectsUndo(UnityEngine.Object[] objs, string name)
		{
			if (Application.isEditor && _InEditor && editorRegisterCompleteObjectsUndo != null)
			{
				editorRegisterCompleteObjectsUndo(objs, name);
			}
		}

		public static void AddObjectToAsset(UnityEngine.Object objectToAdd, UnityEngine.Object assetObject)
		{
			if (Application.isEditor && _InEditor && editorAddObjectToAsset != null)
			{
				editorAddObjectToAsset(objectToAdd, assetObject);
			}
		}

		public static void SetDirty(UnityEngine.Object obj)
		{
			// A null or destroyed object is skipped before it reaches the hook.
			if (Application.isEditor && _InEditor && editorSetDirty != null && obj != null)
			{
				editorSetDirty(obj);
			}
		}

		public static void SetSelectedWireframeHidden(Renderer renderer, bool enabled)
		{
			// Unlike the wrappers above, this one ignores the editor scope and checks only that a
			// hook is set.
			if (editorSetSelectedWireframeHidden != null)
			{
				editorSetSelectedWireframeHidden(renderer, enabled);
			}
		}

		public static void CopyMap(Map source)
		{
			if (editorCopyMap != null)
			{
				editorCopyMap(source);
			}
		}

		public static bool ValidatePasteMapValues()
		{
			if (editorValidatePasteMapValues != null)
				return editorValidatePasteMapValues();
			// Without a hook, pasting is reported as not possible.
			return false;
		}

		public static void PasteMapValues(Map map)
		{
			if (editorPasteMapValues != null)
			{
				editorPasteMapValues(map);
			}
		}

		public static bool IsValidObject(UnityEngine.Object obj)
		{
			// Unity's overloaded != treats destroyed objects as null, so this is false for them,
			// and also for live objects that are neither MonoBehaviours nor ScriptableObjects.
			return obj != null && (obj is MonoBehaviour || obj is ScriptableObject);
		}

		public static bool IsExistObject(UnityEngine.Object obj)
		{
			// ReferenceEquals bypasses Unity's null overload, so a destroyed object still counts
			// as existing while its reference is held and its instance ID is nonzero.
			return !ReferenceEquals(obj, null) && obj.GetInstanceID() != 0;
		}

		public static bool IsMissingObject(UnityEngine.Object obj)
		{
			// True for a reference that exists but fails the validity check, such as a destroyed
			// MonoBehaviour.
			return !IsValidObject(obj) && IsExistObject(obj);
		}
	}
}
