/*
 * Reads photos from files or streams and returns their bytes, with limits based on
 * Currency.PhotoSize: an oversized photo is rejected, a slightly oversized one is shrunk to a
 * 180x200 JPEG, and anything else passes through unchanged. It also turns bytes back into images,
 * saves photos to disk and rotates bitmaps. photoPath is one shared working file: GetThumbImg and
 * SavePhotoAddress overwrite it, and GetImage and ReadImage(null) read it back, so any read
 * returns whatever was written last.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
namespace Degree_Logic
{
	public class PhotoManager
	{
		/// <summary>
		/// Set back to false at the start of every SaveImages call and set to true only when the
		/// user agrees to compress the photo.
		/// </summary>
		public bool Checkya=false;//是否压缩完成

		public  string photoPath=Application.StartupPath+"/photos/1.jpg";
		public  PhotoManager()
		{
			
		}

		public byte[] ConvertImage(string path)
		{
			System.IO.StreamReader sr=null;
			try
			{
				sr=File.OpenText(path);
				System.IO.Stream sm=sr.BaseStream;
				
				int length=(int)sm.Length;
				
				// Files more than 10 KB above Currency.PhotoSize return null; files between
				// PhotoSize and PhotoSize+10 KB are shrunk; smaller files are read as they are.
				if(length>Currency.PhotoSize+10*1024)
				{
					//图片超大!
					return null;
				}
				
				if(length>Currency.PhotoSize && length<Currency.PhotoSize+10*1024)
				{
					System.Drawing.Image oldimg=System.Drawing.Image.FromFile(path);
					// The thumbnail replaces sm with a stream over photoPath, so length is read
					// again to size the buffer to the shrunk file.
					sm=GetThumbImg(oldimg,180,200);
					length=(int)sm.Length;
				}
				
				byte[] buf=new byte[length];
				sm.Read(buf,0,length);
				sm.Close();
				
				return buf;
			}
			catch
			{
				return null;
			}
			finally
			{
				if(sr!=null)
					sr.Close();
				sr=null;
			}
		}
		public byte[] GetImage()
		{
			System.IO.StreamReader sr=null;
			try
			{
				sr=new System.IO.StreamReader(photoPath);
				// Goes through ReadImage to SaveImages, so the stored file gets the same size
				// checks and dialogs as a new photo.
				byte[] buffer=ReadImage(sr.BaseStream);
				return buffer;
			}
			catch
			{
				return null;
			}
			finally
			{
				if(sr!=null)
					sr.Close();
				sr=null;
			}
		}
		public byte[] ReadImage(System.IO.Stream sm)
		{
			System.IO.StreamReader sr=null;
			try
			{
				// A null stream makes this read the shared photoPath file instead.
				if(sm==null)
				{
					sr=new System.IO.StreamReader(photoPath);
					return SaveImages(sr.BaseStream);
				}
				
				else
				{
					return SaveImages(sm);
				}
			}
			catch
			{
				return null;
			}
			finally
			{
				if(sr!=null)
					sr.Close();
				sr=null;
			}
		}


		/// <summary>
		/// Reads the whole stream into memory and decodes it; the finally block closes the caller's
		/// stream even when decoding fails.
		/// </summary>
		public System.Drawing.Image ZhuanImages(System.IO.Stream myStream)
		{
			try
			{
				int length=(int)myStream.Length;
				byte[] buf=new byte[length];
				myStream.Read(buf,0,length);
				return ShowImage(buf);
			
			}
			catch
			{
				return null;
			}
			finally
			{
				myStream.Close();
			}
		}

		public byte[] SaveImages(System.IO.Stream myStream)
		{
			try
			{
				Checkya=false;
				int length=(int)myStream.Length;
				if(length>Currency.PhotoSize+10*1024)
				{
					System.Windows.Forms.MessageBox.Show("您选择的相片体积太大,应选择小于等于20K的相片,请重新选择一张相片!","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return null;
				}

				if(length>Currency.PhotoSize && length<Currency.PhotoSize+10*1024)
				{
					// The user picks OK to compress the photo or Cancel to drop it, which returns
					// null.
					if ( System.Windows.Forms.MessageBox.Show("您选择的相片体积太大,是否进行压缩相片?","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information)==DialogResult.OK)
					{
						//压缩图片
						System.Drawing.Image img=ZhuanImages(myStream);
						// ZhuanImages has already closed the original stream, so from here on only
						// the thumbnail stream is read and closed.
						myStream=GetThumbImg(img,180,200);
						length=(int)myStream.Length;
						Checkya=true;
					}//不压缩图片
					else
						return null;
				}
				byte[] buf=new byte[length];
				
				myStream.Read (buf, 0, length) ;
				
				myStream.Close();
				return buf;

			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("SaveImages:" + ex.Message);
				return null;
			}
		}
	
		/// <summary>
		/// 返回缩小图片
		/// </summary>
		/// <param name="oldimg">大图</param>
		/// <param name="w">小图宽度</param>
		/// <param name="h">小图高度</param>
		/// <returns></returns>
		public System.IO.Stream GetThumbImg(System.Drawing.Image oldimg, int w, int h)
		{
			// Stretches the image to exactly w by h with no regard for aspect ratio, saves it as a
			// JPEG over photoPath, and returns an open stream on that file, which the caller must
			// close. Any failure returns null.
			System.IO.Stream iconged = null;
			System.IO.StreamReader sr=null;
			try
			{
				Bitmap bmp = new Bitmap(w, h);
				Graphics g = System.Drawing.Graphics.FromImage(bmp);
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.DrawImage(oldimg, 0, 0, bmp.Width, bmp.Height);
				bmp.Save(photoPath,System.Drawing.Imaging.ImageFormat.Jpeg);//保存为1.jpg
				bmp.Dispose();
				g.Dispose();

				sr=File.OpenText(photoPath);
				iconged=  sr.BaseStream;
				
				return iconged;
			}
			catch
			{
				return null;
			}
			finally
			{
			}
			
			
			
		}

		public System.Drawing.Image ShowImage(byte[] bytes)
		{
			System.IO.MemoryStream ms=new System.IO.MemoryStream(bytes);
			System.IO.StreamReader sr=new System.IO.StreamReader(ms);
			System.IO.Stream sm=sr.BaseStream;
			try
			{
				return new System.Drawing.Bitmap(System.Drawing.Image.FromStream(sm));//复制一份，流关闭后仍可使用
			}
			catch
			{
				return null;
			}
			finally
			{
				sr.Close();
				sm.Close();
			}
		}

		/// <summary>
		/// Creates the photos folder if the target file is missing. An empty array returns false,
		/// and any exception, including a null array, also returns false.
		/// </summary>
		public bool SavePhotoAddress(byte[] bytes)
		{
			System.IO.MemoryStream ms=null;
			System.IO.StreamReader sr=null;
			System.IO.Stream sm=null;
			System.IO.FileInfo file=new FileInfo(photoPath);
			if(!file.Exists)
			{
				System.IO.Directory.CreateDirectory(Application.StartupPath+"/photos");
			}
			try
			{
				if(bytes.Length>0)
				{
					
					ms=new System.IO.MemoryStream(bytes);
					sr=new System.IO.StreamReader(ms);
					sm=sr.BaseStream;
				}
				else
				{
					return false;
				}
				if(file.Exists)
				{
					// The old file is deleted before decoding, so a decode failure leaves no photo
					// at photoPath.
					file.Delete();
				}
				System.Drawing.Image img=System.Drawing.Image.FromStream(sm);
				img.Save(photoPath);
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if(ms!=null)
					ms.Close();
				if(sm!=null)
					sm.Close();
				if(sr!=null)
					sr.Close();
			}
		}
		
		/// <summary>
		/// Example: "photos\\1.jpg" becomes "/photos/1.jpg" and then StartupPath plus
		/// "/photos/1.jpg". A null input is returned as null.
		/// </summary>
		public static string BuildImgPath(string relPath)
		{
			if (relPath!=null)
			{
				relPath=relPath.Replace("\\", "/");
				if (!relPath.StartsWith("/"))
					relPath="/"+relPath;
				relPath = System.Windows.Forms.Application.StartupPath + relPath;
			}
			return relPath;
		}

		public System.Drawing.Bitmap Rotate(System.Drawing.Bitmap b, int angle)
		{
			angle = angle % 360;
			//弧度转换
			double radian = angle*Math.PI/180.0;
			double cos = Math.Cos(radian);
			double sin = Math.Sin(radian);
			//原图的宽和高
			int w = b.Width;
			int h = b.Height;
			// The canvas is the bounding box of the rotated image. Example: w=100, h=50, angle=90
			// gives cos≈0 and sin=1, so W=50 and H=100.
			int W = (int)(Math.Max(Math.Abs(w*cos-h*sin),Math.Abs(w*cos+h*sin)));
			int H = (int)(Math.Max(Math.Abs(w*sin-h*cos),Math.Abs(w*sin+h*cos)));
			//目标位图
			 System.Drawing.Bitmap dsImage = new System.Drawing.Bitmap(W,H);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(dsImage);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			//计算偏移量
			System.Drawing.Point Offset = new System.Drawing.Point((W-w)/2,(H-h)/2);
			//构造图像显示区域：让图像的中心与窗口的中心点一致
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(Offset.X,Offset.Y,w,h);
			System.Drawing.Point center = new System.Drawing.Point(rect.X+rect.Width/2, rect.Y+rect.Height/2);
			g.TranslateTransform(center.X,center.Y);
			// GDI+ turns clockwise for positive angles, so rotating by 360-angle turns the image
			// counterclockwise by angle about its center. A negative angle keeps its sign after %,
			// and -90 gives 450, which is the same turn as 90.
			g.RotateTransform(360-angle);
			//恢复图像在水平和垂直方向的平移
			g.TranslateTransform(-center.X,-center.Y);
			g.DrawImage(b,rect);
			//重至绘图的所有变换
			g.ResetTransform();
			g.Save();
			g.Dispose();
			return dsImage;
		}
	}
	


}
