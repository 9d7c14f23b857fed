#if !RUDE_CONST
#pragma warning disable 109
#endif
using System;
using Messaging;

namespace Eldelin.Msg.Metadata
{
  public class Credit : IBinaryMessage,
    IMessage,
    System.ICloneable
  {
    DynamicMessage _dynamicmessage;
    uint _setFlag0 = 0;
    //field PerformerId
    Sooid _PerformerId = default(Sooid);
    //field Role
    string _Role = default(string);
    //field Type
    Eldelin.Msg.Metadata.CreditType? _Type = default(Eldelin.Msg.Metadata.CreditType?);



    public Credit()
    {}

#region IBinaryMessage Interface

    public virtual int TypeId
    {
      get
      {
        return 4;
      }
    }

    public virtual int SchemaId
    {
      get
      {
        return 2;
      }
    }

    public static Credit Empty
    {
      get
      {
        return Singleton.Instance;
      }
    }

    public string MessageTypeName
    {
      get { return this.GetType().FullName; }
    }


#endregion

    public Sooid PerformerId
    {
      get
      {
        return _PerformerId;
      }
      set
      {
        _PerformerId = value;
        _setFlag0 |= 0x1u;
      }
    }

    public string Role
    {
      get
      {
        return _Role;
      }
      set
      {
        _Role = value;
      }
    }

    public Eldelin.Msg.Metadata.CreditType? Type
    {
      get
      {
        return _Type;
      }
      set
      {
        _Type = value;
      }
    }

    public virtual void Serialize(System.IO.Stream s)
    {
#pragma warning disable 168
      BinaryMessageUtils.WriteSooid(PerformerId, s);
      BinaryMessageUtils.WriteString(Role, s);
      BinaryMessageUtils.WriteOptionalInteger(
        Type != null ? ((int?)Type) : null, s);
#pragma warning restore 168
    }

    public virtual void Deserialize(byte[] r, ref int pos)
    {
#pragma warning disable 168
      PerformerId = BinaryMessageUtils.ReadSooid(r, ref pos);
      Role = BinaryMessageUtils.ReadString(r, ref pos);
      Type = ((Eldelin.Msg.Metadata.CreditType?)(
                    BinaryMessageUtils.ReadOptionalInteger(r, ref pos)));
#pragma warning restore 168
    }

    override public string ToString()
    {
      return Messaging.StringMessageWriter.MessageToStringForLog(this);
    }

    public void SetField(string name, object value)
    {
#pragma warning disable 168
      switch(name[0])
      {
         case 'P':
          if(name=="PerformerId")
          {
            var val = (Sooid)value;
            this.PerformerId = val;
            break;
          }
          goto default;
        case 'R':
          if(name=="Role")
          {
            var val = (string)value;
            this.Role = val;
            break;
          }
          goto default;
        case 'T':
          if(name=="Type")
          {
            var val = (Eldelin.Msg.Metadata.CreditType)EnumHelper.SetFieldParse(name, typeof(Eldelin.Msg.Metadata.CreditType), value, ref _dynamicmessage);
            this.Type = val;
            break;
          }
          goto default;
        default:
          if(_dynamicmessage==null)
          {
            _dynamicmessage = new DynamicMessage();
          }
          _dynamicmessage.SetField(name, value);
          break;
      }
#pragma warning restore 168
    }

    #region ICloneable
    public object Clone()
    {
      var msg = new Credit();

      msg.PerformerId = this.PerformerId;
      msg.Role = this.Role;
      msg.Type = this.Type;

      if(_dynamicmessage!=null)
        msg._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();

      return msg;
    }
    #endregion

    #region IWritable Interface
    public void Serialize(IMessageWriter writer)
    {
#pragma warning disable 168
      writer.WriteField("PerformerId", _PerformerId);
      writer.WriteField("Role", _Role);
      if(_Type.HasValue)
      {
        if(_Type.Value.ToString()!="Messaging_Unknown")
          writer.WriteField("Type", _Type.Value.ToString());
      }
      if(_dynamicmessage!=null)
      {
        _dynamicmessage.Serialize(writer);
      }
#pragma warning restore 168
    }
    #endregion

    #region IReadable Interface
    public IMessage MakeObjectField(string name)
    {
      if(_dynamicmessage==null)
        _dynamicmessage = new DynamicMessage();
      return _dynamicmessage.MakeObjectField(name);
    }

    public void Validate(string prefix)
    {
      if((_setFlag0&0x1u)==0)
        throw new FormatException(string.Format("Non-nullable field {0}/PerformerId is missing", prefix));
      if(_Role == null)
        throw new FormatException(string.Format("Non-nullable field {0}/Role is missing", prefix));
    }
    #endregion

    public void Clear()
    {
      _PerformerId = default(Sooid);
      _Role = default(string);
      _Type = default(Eldelin.Msg.Metadata.CreditType?);
      _setFlag0 = 0;
      _dynamicmessage = null;
    }

    override public bool Equals(object o)
    {
      var r=o as Credit;
      if(r==null)
      {
        return false;
      }
#pragma warning disable 168
      if(r.PerformerId != this.PerformerId) return false;
      if(r.Role != this.Role) return false;
#pragma warning restore 168
      return true;
    }

    override public int GetHashCode()
    {
#pragma warning disable 168
      return this.PerformerId.GetHashCode() ^ (this.Role == null ? 0 : this.Role.GetHashCode());
#pragma warning restore 168
    }

    internal class Singleton
    {
      private Singleton()
      {}
      static public Credit Instance =
       new Credit();
    }
  }


}
