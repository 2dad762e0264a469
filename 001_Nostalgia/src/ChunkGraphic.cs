/*
 * A UI graphic whose mesh is built by a Chunk on the same GameObject: Create adds it and links the
 * chunk, and each UI mesh rebuild hands the VertexHelper and the graphic's color to that chunk.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Nostalgia
{
    [AddComponentMenu("")]
    public class ChunkGraphic : MaskableGraphic
    {
        [SerializeField]
        private Chunk _Chunk;

        public override Texture mainTexture
        {
            get
            {
                if (material != null && material.mainTexture != null)
                    return material.mainTexture;

                return base.mainTexture;
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            // Raycast targeting is switched off on every enable, so this graphic never catches UI
            // pointer events.
            raycastTarget = false;
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            _Chunk.PopulateMesh(vh, color);
        }

        internal static ChunkGraphic Create(Chunk chunk)
        {
            var chunkGraphic = chunk.gameObject.AddComponent<ChunkGraphic>();
            chunkGraphic._Chunk = chunk;

            return chunkGraphic;
        }
    }
}
