// ヒノカグツチの掌の合成方法
public class Recipe01015 : RecipeBase
{
    /// <summary>
    /// Produces one Item01015 from four material stacks with counts 20, 10, 3 and 1, including the
    /// Item10132 material.
    /// </summary>
    public Recipe01015()
    {
        item = new Item01015(1);

        needMaterials.Add(new Item10001(20)); // 水の塊
        needMaterials.Add(new Item10007(10)); // おいしい水
        needMaterials.Add(new Item10132(3)); // 太陽のもと
        needMaterials.Add(new Item10116(1)); // たからばこ
    }
}
