/*
 * Recipe data holding the produced item and needed materials, with className taken from the
 * runtime type name.
 */
using UnityEngine;
using System.Collections.Generic;

public class RecipeBase {

    public string className;

    public bool listInvisible = false;
    public ItemBase item;
    public List<ItemBase> needMaterials = new List<ItemBase>();

    public RecipeBase() {
        this.className = this.GetType().Name;
    }

}
