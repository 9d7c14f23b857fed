using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
#if WINDOWS_UWP
using Microsoft.VisualStudio.TestTools.UnitTesting;
#endif

namespace Eldelin
{
	public class SeekableHttpStream : Stream
	{
		private const int __defaultblocksize=250000;
		
		private readonly int _blocksize;
		private readonly int _lookahead;
		private int _contentlength=-1;
		private Dictionary<int,byte[]> _blocks=new Dictionary<int, byte[]>();
		private long _position;
		private int _mrumax=-1;
		private List<int> _mru=new List<int>();
		private bool _dead;
		private Uri _uri;
		
		public SeekableHttpStream(string uri)
			: this(new Uri(uri),false,__defaultblocksize)
		{
		}
		
		public SeekableHttpStream(Uri uri)
			: this(uri,false,__defaultblocksize)
		{
		}
		
		public SeekableHttpStream(string uri,bool blockforlength)
			: this(new Uri(uri),blockforlength,__defaultblocksize)
		{
		}
		
		public SeekableHttpStream(string uri,int blocksize)
			: this(new Uri(uri),false,blocksize)
		{
		}
		
		public SeekableHttpStream(Uri uri,int blocksize)
			: this(uri,false,blocksize)
		{
		}
		
		public SeekableHttpStream(string uri,bool blockforlength,int blocksize)
			: this(new Uri(uri),blockforlength,blocksize)
		{
		}
		
		public SeekableHttpStream(Uri uri,bool blockforlength,int blocksize)
		{
			_blocksize=blocksize;
			_lookahead=_blocksize-1;
			_uri=uri;
			if(ServicePointManager.FindServicePoint(_uri).ConnectionLimit < 20)
				ServicePointManager.FindServicePoint(_uri).ConnectionLimit = 20;
			
			// need this in case we do a seek before any read calls
			_blocks[0]=null;
			var f=new WaitCallback( (state) => {
				var a = _GetBytes(0, _blocksize);
				if(a==null)
					a=_GetBytes(0, _blocksize); // in case of transient error like a http timeout
				
				if(a==null)
				{
					_dead=true;
					lock(_uri)
						Monitor.Pulse(_uri);
					return;
				}
				
				lock(_uri)
				{
					_blocks[0]=a;
					Monitor.Pulse(_uri);
				}
			} );
			
			if(blockforlength)
				f(null);
			else
				ThreadUtil.QueueUserWorkItem(f);
		}
		
		public int MruMax
		{
			get{ return _mrumax; }
			set{ _mrumax=value; }
		}
		
		public void _Used(int blocknum)
		{
			if(_mrumax==-1)
				return;
			
			lock(_uri)
			{
				if(_mru.Contains(blocknum))
					_mru.Remove(blocknum);
				_mru.Add(blocknum);
				if(_mru.Count > _mrumax)
				{
					for(int i=0;i<_mru.Count-2;i++)
					{
						if(_blocks[_mru[i]]!=null)
							_blocks.Remove(_mru[i]);
						_mru.RemoveAt(i--);
					}
				}
			}
		}
		
		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanSeek
		{
			get { return true; }
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void Flush ()
		{
		}

		public override long Length
		{
			get
			{
				return _contentlength;
			}
		}

		public override long Position
		{
			get
			{
				if(_dead)
					return 0;
				return _position;
			}
			set
			{
				_position=value;
			}
		}

		private byte[] _GetBytes(int start,int count)
		{
			var prevmarktime=DateTime.Now;
			try
			{
				var req=(HttpWebRequest)WebRequest.Create(_uri);
				req.Timeout=8000;
				
				var reqcount=start+count;
				if (_contentlength != -1 && reqcount > _contentlength)
					reqcount = _contentlength;
				
				if (reqcount <= start) {
					return new byte[0];
				}

				req.AddRange (start, reqcount - 1);
				req.UserAgent = "Zalsabex";
				
				var resp=(HttpWebResponse)req.GetResponse();
				try
				{
					foreach(string headerkey in resp.Headers.Keys)
					{
						if(headerkey=="Content-Range")
						{
							var contentrangeheader=resp.Headers.Get(headerkey);
							_contentlength= int.Parse(contentrangeheader.Split(new char[] { '/' })[1] );
						}
					}
					
					var stream=resp.GetResponseStream();
					var left=(int) resp.ContentLength;
					var ret=new byte[left];
					while(left>0)
					{
						var nread=stream.Read(ret,(int)resp.ContentLength-left, left);
						if(nread==0)
						{
							count-=left;
							return null;
						}
						left-=nread;
					}
					
					var markstoptime=DateTime.Now;
					if((markstoptime-prevmarktime).TotalMilliseconds>4000)
						Debug.WriteWarning("HTTP Fetch took too long: "+(markstoptime-prevmarktime).TotalMilliseconds+"ms for "+_uri);

					return ret;
				}
				finally
				{
					resp.Close();
				}
			}
			catch(WebException)
			{
				var markstoptime=DateTime.Now;
				Debug.WriteWarning("HTTP Fetch took: "+(markstoptime-prevmarktime).TotalMilliseconds+"ms to fail for "+_uri);
				return null;
			}
		}
		
		public override int Read (byte[] buffer, int offset, int count)
		{
			if(_dead)
				throw new IOException();
			
			var curpos=_position;
			long rem=count;
			
			while(rem>0)
			{
				var blocknum=(int)curpos/_blocksize;
				bool mightbecached;
				lock(_uri)
					mightbecached=_blocks.ContainsKey(blocknum);
					
				if(mightbecached)
				{
					byte[] b;
					Monitor.Enter(_uri);
					b=_blocks[blocknum];
					while(b==null)
					{
						if(_dead)
						{
							Monitor.Exit(_uri);
							throw new IOException();
						}
						Monitor.Wait(_uri);
						b=_blocks[blocknum];
					}
						
					Monitor.Exit(_uri);
					_Used(blocknum);
					
					var blockoff=(int)curpos % _blocksize;

					// EOF
					if(b.Length==0 || blockoff>=b.Length)
					{
						count-=(int)rem;  // EOF, dont count unseen bytes in retval
						rem=0;
						continue;
					}

					while(blockoff<b.Length && rem>0)
					{
						buffer[offset++]=b[blockoff++];
						rem--;
						curpos++;
					}
				}
				else
				{
					var b=_GetBytes (blocknum*_blocksize,_blocksize);
					if(b==null)
						b=_GetBytes (blocknum*_blocksize,_blocksize); // in case of transient error like a timeout
					
					if(b==null)
					{
						_dead=true;
						throw new IOException();
					}
						
					lock(_uri)
						_blocks[blocknum]=b;
					
					// it's the last block
					if(b.Length<_blocksize && rem > b.Length)
					{
						count-=(int)rem-b.Length;
						rem=b.Length;
					}
				}
			}
			_position=curpos;
			
			var lablocknum=(int)(_position+_lookahead)/_blocksize;
			bool wascached;
			lock(_uri)
				wascached=_blocks.ContainsKey(lablocknum);
			
			if(!wascached)
			{
				lock(_uri)
					_blocks[lablocknum]=null;
				ThreadUtil.QueueUserWorkItem(delegate(object a) {
					var b=_GetBytes(lablocknum*_blocksize,_blocksize);
					if(b==null)
						b=_GetBytes(lablocknum*_blocksize,_blocksize); // in case of transient error like a timeout

					if (b == null) {
						_dead = true;
						lock (_uri) {
							Monitor.Pulse (_uri);
						}
					} else {
						lock(_uri)
						{
							_blocks[lablocknum]=b;
							Monitor.Pulse(_uri);
						}
					}
				});
			}
			
			return count;
		}

		public override long Seek (long offset, SeekOrigin origin)
		{
			if(_dead)
				return 0;
			
			switch(origin)
			{
				case SeekOrigin.Begin:
					_position=offset;
					break;
				case SeekOrigin.Current:
					_position+=offset;
					break;
				case SeekOrigin.End:
					throw new InvalidOperationException();
				default:
					throw new ArgumentException("origin");
			}
			
			return _position;
		}

		public override void SetLength (long value)
		{
			throw new InvalidOperationException();
		}

		public override void Write (byte[] buffer, int offset, int count)
		{
			throw new InvalidOperationException();
		}
	}
}
