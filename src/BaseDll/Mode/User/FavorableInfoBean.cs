namespace BaseDll.Mode.User
{
   /// <summary>
   /// Money, Fmoney and Precent are strings here, unlike the decimal and float fields of
   /// FavorableBean, so parse them before computing.
   /// </summary>
   public class FavorableInfoBean:PageBean
    {
       /// <summary>
       /// 账号ID
       /// </summary>
       public int Id;
       /// <summary>
       /// 账号
       /// </summary>
       public string Account;
       /// <summary>
       /// 缴费金额
       /// </summary>
       public string Money;
       /// <summary>
       /// 赠送优惠
       /// </summary>
       public string Fmoney;
       /// <summary>
       /// 优惠百分比
       /// </summary>
       public string Precent;
       /// <summary>
       /// 创建时间
       /// </summary>
       public string Createtime;
       /// <summary>
       /// 消费类别
       /// </summary>
       public string Feetype;
    }
}
