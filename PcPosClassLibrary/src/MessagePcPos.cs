using System;
using System.Text;
using System.Security.Cryptography;
namespace PcPosClassLibrary
{
    class MessagePcPos
    {
        private ASCIIEncoding encoding = new ASCIIEncoding();

        /// <summary>
        /// این متد را جهت ایجاد بسته بمنظور ارسال به دستگاه پوز مورد استفاده قرار دهید.
        /// </summary>
        /// <param name="messageType">نوع تراکنش مورد درخواست شما</param>
        /// <param name="price">مبلغ تراکنش</param>
        /// <param name="voucherOperator">جهت شارژ شماره گیر، شارژ موبایل و یا شارژ اینترنت تلفن همراه شماره اپراتور را که برای شارژ اینترنت اپراتور :1 همراه اول    2: ایرانسل    3: رایتل و برای شارژ پیش پرداخت موبایل  1: همراه اول 2:ایرانسل مقدار دهی میشود
        /// در مورد سایر تراکنش ها این مورد را صفر قرار دهید</param>
        /// <param name="billIdOrMulti">در صورت پرداخت تک قبض  با inquiry شماره قبض و در صورت پرداخت چند قبض با لیست قبوض به مبورت زیر   9999999255523326fffffffffff672543|99999998242013261fffffffffff672777</param>
        /// <param name="billPaymentId">در صورت پرداخت چند قبض با لیست شناسه های پرداخت به صورت زیر 23326000|32031</param>
        public byte[] generatePacket(int messageType, int price, int voucherOperator, string billIdOrMulti, string billPaymentId, int insuranceId)
        {
            string merchant = "";
            string payload = "";
            byte[] service = new byte[2];
            byte[] action = new byte[2];
            byte[] packet = new byte[200 + (billIdOrMulti ?? "").Length + (billPaymentId ?? "").Length];





            switch (messageType)
            {
                //mac request
                case 1:
                    service = new byte[] { 0x50, 0x50 };
                    action = new byte[] { 0x50, 0x51 };
                    merchant = "1234";
                    payload = "10";
                    break;

                //payment request
                case 2:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x45, 0x70 };
                    merchant = "1245";
                    payload = Convert.ToString(price);
                    break;

                // check
                case 3:
                    service = new byte[] { 0x0F, 0xF8 };
                    action = new byte[] { 0x01, 0x70 };
                    merchant = "0000";
                    payload = "10";
                    break;

                // voucher charging
                case 4:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x52, 0x76 };
                    merchant = "0000";
                    if (price == 1)
                        payload = "10000";
                    else if (price == 2)
                        payload = "20000";
                    else if (price == 5)
                        payload = "50000";
                    else if (price == 10)
                        payload = "100000";
                    else if (price == 50)
                        payload = "500000";
                    else return null;
                    break;

                // BillPaymentInquiry
                case 5:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x59, 0x62 };
                    merchant = "0000";
                    payload = "0";
                    break;

                // BillPayment
                case 6:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x4C, 0x62 };
                    merchant = "0000";
                    payload = "0";
                    break;

                // shaparak request
                case 7:
                    service = new byte[] { 0x0F, 0xFF };
                    action = new byte[] { 0x45, 0x70 };
                    merchant = "0000";
                    payload = "10";
                    break;

                // Bank  Services

                //payment request
                case 8:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x50, 0x52 };
                    merchant = "1245";
                    payload = "10";
                    break;

                //payment request
                case 9:
                    service = new byte[] { 0x02, 0xF9 };
                    action = new byte[] { 0x45, 0x70 };
                    merchant = "1245";
                    payload = Convert.ToString(price);
                    break;
            }
            int index = 4;

            packet[index++] = service[0];
            packet[index++] = service[1];
            packet[index++] = action[0];
            packet[index++] = action[1];

            index = 16;

            Buffer.BlockCopy(encoding.GetBytes(merchant), 0, packet, index, 4);
            index += 4;
            if (messageType == 4)
            {
                if (voucherOperator == 1)
                {
                    merchant = "9912";
                    Buffer.BlockCopy(encoding.GetBytes(merchant), 0, packet, index, 4);

                }
                else if (voucherOperator == 2)
                {
                    merchant = "9935";
                    Buffer.BlockCopy(encoding.GetBytes(merchant), 0, packet, index, 4);

                }
                index += 4;
            }

            packet[index++] = 0x1c;
            Buffer.BlockCopy(encoding.GetBytes(payload), 0, packet, index, encoding.GetBytes(payload).Length);
            index += encoding.GetBytes(payload).Length;


            packet[index++] = 0x1c;

            if (messageType == 6)
            {
                Buffer.BlockCopy(encoding.GetBytes(billIdOrMulti), 0, packet, index, encoding.GetBytes(billIdOrMulti).Length);
                index += encoding.GetBytes(billIdOrMulti).Length;
            }

            packet[index++] = 0x1c;


            if (messageType == 6)
            {
                Buffer.BlockCopy(encoding.GetBytes(billPaymentId), 0, packet, index, encoding.GetBytes(billPaymentId).Length);
                index += encoding.GetBytes(billPaymentId).Length;

            }

            packet[index++] = 0x1c;
            packet[index++] = 0x1c;
            if (messageType == 8)
            {
                packet[index++] = 0x1c;
                Buffer.BlockCopy(encoding.GetBytes(insuranceId.ToString()), 0, packet, index, insuranceId.ToString().Length);
                index += insuranceId.ToString().Length;
            }

            if (messageType == 9)
            {
                packet[index++] = 0x1c;
                packet[index++] = 0x1c;
                var siffArray = encoding.GetBytes(billIdOrMulti);
                Buffer.BlockCopy(siffArray, 0, packet, index, siffArray.Length);
                index += siffArray.Length;
            }
            index -= 16;
            int length = index / 65536;

            packet[0] = (byte)(length / 256);
            packet[1] = (byte)(length % 256);
           
            length = index % 65536;
            packet[2] = (byte)(length / 256);
            packet[3] = (byte)(length % 256);
            addDigestToPacket(packet, index + 16);

            byte[] finalPacket = new byte[index + 16 + 20];
            Array.Copy(packet, finalPacket, index + 16 + 20);

            return finalPacket;
        }


        /// <summary>
        /// این متد را جهت ایجاد دایجست و قرار دادن در بسته تراکنش مورد استفاده قرار می دهید
        /// </summary>
        public void addDigestToPacket(byte[] packet, int length)
        {
            SHA1CryptoServiceProvider sha1Hasher = new SHA1CryptoServiceProvider();
            byte[] hashedBytes = sha1Hasher.ComputeHash(packet, 0, length);
            Buffer.BlockCopy(hashedBytes, 0, packet, length, 20);


        }
    }
}
