// たいまつの指輪の合成方法
public class Recipe01002 : RecipeBase
{
    /// <summary>
    /// Produces one Item01002 from five material stacks; the counts passed as num run from 50 down
    /// to 1.
    /// </summary>
    public Recipe01002()
    {
        item = new Item01002(1);

        needMaterials.Add(new Item10003(50)); // 炎の塊
        needMaterials.Add(new Item10104(5)); // 炎のめだま
        needMaterials.Add(new Item10105(5)); // 燃えるかけら
		needMaterials.Add(new Item10107(3)); // 燃える液体
		needMaterials.Add(new Item10108(1)); // 椅子
	}
}
