// 火喰い鳥の羽の合成方法
public class Recipe01017 : RecipeBase
{
    /// <summary>
    /// Produces one Item01017 from four material stacks with counts 20, 10, 3 and 1, including the
    /// Item10141 material.
    /// </summary>
    public Recipe01017()
    {
        item = new Item01017(1);

        needMaterials.Add(new Item10002(20)); // 水滴
        needMaterials.Add(new Item10006(10)); // ポイズンヒール
        needMaterials.Add(new Item10141(3)); // コウモリの翼
        needMaterials.Add(new Item10116(1)); // たからばこ
    }
}
