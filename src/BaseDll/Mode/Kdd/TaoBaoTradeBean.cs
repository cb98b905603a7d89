/*
 * Pageable trade record for an account, flat, with one field per trade attribute: parties, status,
 * money, points, receiver details, product, shipping, shop and a group id. Money fields use
 * decimal or float depending on the field, and all times are strings.
 */
using System;

namespace BaseDll.Mode.Kdd
{
    public class TaoBaoTradeBean:PageBean
    {
        public  string Id;
        public string Account;
        public string SmsStatus;
        public string Seller_nick;
        public string Buyer_nick;
        public string Title;
        public string Type;
        public string Created;
        public string Sid;
        public string Tid;
        public string Seller_rate;
        public string Buyer_rate;
        public string Status;
        /// <summary>
        /// Payment is a decimal, but the four fee fields below are float, so any sum across them
        /// needs an explicit conversion.
        /// </summary>
        public decimal Payment;
        
        /// <summary>
        /// Float holds fees only approximately; a value such as 0.1 is not exact in binary.
        /// </summary>
        public float Discount_fee;
        public float Adjust_fee;
        public float Post_fee;
        public float Total_fee;
        
        /// <summary>
        /// Pay, end, modified and consign times are kept as strings, so sorting or comparing them
        /// by time needs parsing first.
        /// </summary>
        public string Pay_time;
        public string End_time;
        public string Modified;
        public string Consign_time;
        /// <summary>
        /// Point amounts are whole ints, unlike the money fields.
        /// </summary>
        public int Buyer_obtain_point_fee;
        public int Point_fee;
        public int Real_point_fee;

        /// <summary>
        /// Received payment and commission are decimals, like Payment.
        /// </summary>
        public decimal Received_payment;
        public decimal Commission_fee;

        public string Pic_path;
        public string Iid;
        public int Num;
        public decimal Price;
        public decimal Cod_fee;
        public string Cod_status;
        public string Shipping_type;
        public string Receiver_name;
        public string Receiver_state;
        public string Receiver_city;
        public string Receiver_district;
        public string Receiver_address;
        public string Receiver_zip;
        public string Receiver_mobile;
        public string Receiver_phone;
        public string Buyer_payname;
        public int Buyer_pay_point_fee;
        public string Buyer_message;
        public string Product_title;
        public int Product_num;
        public string Shipping_id;
        public string Shipping_company;
        public string Order_demo;
        public string Shop_id;
        public string Shop_name;
        public string Invoice_head;
        public decimal Buyer_payment;
        public int Source;
        public string Ddgbyy;
        public decimal Mjfwf;
        public decimal Mjfwf_1;
        public string Sfsjdd;
        /// <summary>
        /// Has the same int type as TaoBaoGroupBean.Groupid.
        /// </summary>
        public int Taobaogroupid;


        public string Sftq;
        public string Mb;
    }
}
