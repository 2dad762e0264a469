// 火炎草の指輪の合成方法
public class Recipe01003 : RecipeBase
{
    /// <summary>
    /// Produces one Item01003 from two material stacks, with counts 30 and 5.
    /// </summary>
    public Recipe01003()
    {
        item = new Item01003(1);

        needMaterials.Add(new Item10003(30)); // 炎の塊
        needMaterials.Add(new Item10105(5)); // 燃えるかけら
    }
}
