// 回復の薬
public class Recipe00001 : RecipeBase
{
    /// <summary>
    /// Produces one Item00050 from three material stacks, each with its count passed as num.
    /// </summary>
    public Recipe00001()
    {
        item = new Item00050(1);

        needMaterials.Add(new Item10005(5)); // みかん
        needMaterials.Add(new Item10102(3)); // 薬草
        needMaterials.Add(new Item10101(1)); // 毒消し
    }
}
