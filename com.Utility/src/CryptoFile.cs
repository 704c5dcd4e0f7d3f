using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Jalsario.Utility
{
	public class CryptoFile
	{
		public static string GenerateKey()
		{
			DESCryptoServiceProvider descsp = (DESCryptoServiceProvider)DES.Create();
			byte[] key = descsp.Key;
			for (int i = 0; i < key.Length; i++)
				key[i] &= 0x7F;
			return System.Text.Encoding.ASCII.GetString(key);
		}
		public static void EncryptFile(string sInputFilename, string sOutputFilename, string sKey)
		{
			FileStream fsInput = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
			FileStream fsEncrypted = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write);
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
			ICryptoTransform desencrypt = des.CreateEncryptor();
			CryptoStream cryptostream = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
			byte[] bytearrayinput = new byte[fsInput.Length];
			fsInput.Read(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Close();
			fsInput.Close();
			fsEncrypted.Close();
		}
		public static void EncryptFile(MemoryStream ms, string sOutputFilename, string sKey)
		{
			FileStream fsEncrypted = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write);
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
			ICryptoTransform desencrypt = des.CreateEncryptor();
			CryptoStream cryptostream = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
			byte[] bytearrayinput = new byte[ms.Length];
			ms.Read(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Close();
			ms.Close();
			fsEncrypted.Close();
		}
		public static MemoryStream EncryptStream(MemoryStream ms, string sKey)
		{
			MemoryStream oms = new MemoryStream(128000);
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
			ICryptoTransform desencrypt = des.CreateEncryptor();
			CryptoStream cryptostream = new CryptoStream(oms, desencrypt, CryptoStreamMode.Write);
			byte[] bytearrayinput = new byte[ms.Length];
			ms.Read(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
			cryptostream.Close();
			ms.Close();
			oms.Close();
			return new MemoryStream(oms.ToArray());
		}
		public static MemoryStream DecryptStream(MemoryStream ms, string sKey)
		{
			MemoryStream tms = new MemoryStream(128000);
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
			ICryptoTransform desdecrypt = des.CreateDecryptor();
			CryptoStream cryptostreamDecr = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Read);
			cryptostreamDecr.CopyTo(tms);
			tms.Flush();
			tms.Seek(0, SeekOrigin.Begin);
			ms.Close();
			return tms;
		}

		public static void DecryptFile(string sInputFilename, string sOutputFilename,string sKey)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			//A 64 bit key and IV is required for this provider.
			//Set secret key For DES algorithm.
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			//Set initialization vector.
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

			//Create a file stream to read the encrypted file back.
			FileStream fsInput = new FileStream(sInputFilename,FileMode.Open,FileAccess.Read);
			//Create a DES decryptor from the DES instance.
			ICryptoTransform desdecrypt = des.CreateDecryptor();
			//Create crypto stream set to read and do a 
			//DES decryption transform on incoming bytes.
			CryptoStream cryptostreamDecr = new CryptoStream(fsInput,desdecrypt,CryptoStreamMode.Read);
			//Write the contents of the decrypted file.
			FileStream fsDecrypted = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write);
			cryptostreamDecr.CopyTo(fsDecrypted);
			fsDecrypted.Flush();
			fsDecrypted.Close();
			fsInput.Close();	
		}
		public static void DecryptFile(string sInputFilename, MemoryStream ms, string sKey)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			//A 64 bit key and IV is required for this provider.
			//Set secret key For DES algorithm.
			des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
			//Set initialization vector.
			des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

			//Create a file stream to read the encrypted file back.
			FileStream fsInput = new FileStream(sInputFilename,FileMode.Open,FileAccess.Read);
			//Create a DES decryptor from the DES instance.
			ICryptoTransform desdecrypt = des.CreateDecryptor();
			//Create crypto stream set to read and do a 
			//DES decryption transform on incoming bytes.
			CryptoStream cryptostreamDecr = new CryptoStream(fsInput,desdecrypt,CryptoStreamMode.Read);
			//Write the contents of the decrypted file.
			cryptostreamDecr.CopyTo(ms);
			ms.Flush();
			ms.Seek(0, SeekOrigin.Begin);
			fsInput.Close();	
		}
	}	
}
