// Stand-in for Microsoft SQL Server (see Program.cs): reads an RPC request, its procedure and
// its parameters with their TDS types, as the values they hold.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerTds
{
    public class LeitorRpc
    {
        private readonly BinaryReader r;

        public LeitorRpc(byte[] dados, int inicio)
        {
            r = new BinaryReader(new MemoryStream(dados));
            r.BaseStream.Position = inicio;
        }

        public bool Fim { get { return r.BaseStream.Position >= r.BaseStream.Length; } }

        /// <summary>The procedure's name or number and the option flags.</summary>
        public void Procedimento()
        {
            ushort tamanho = r.ReadUInt16();
            // The procedure's name or number and the option flags are read and thrown away, so
            // every request is run as sp_executesql whatever procedure the client names; SQL
            // Server runs the procedure that is named.
            if (tamanho == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(tamanho * 2);
            r.ReadUInt16();
        }

        public KeyValuePair<string, object> Parametro()
        {
            string nome = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            // The parameter's status flags are skipped, so an output parameter never gets its
            // value back in this stub, unlike SQL Server.
            r.ReadByte();
            return new KeyValuePair<string, object>(nome, Valor());
        }

        private object Valor()
        {
            byte tipo = r.ReadByte();
            switch (tipo)
            {
                case 0x30: return r.ReadByte();
                case 0x34: return r.ReadInt16();
                case 0x38: return r.ReadInt32();
                case 0x7F: return r.ReadInt64();
                case 0x32: return r.ReadByte() != 0;
                case 0x3E: return r.ReadDouble();
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        byte[] b = r.ReadBytes(n);
                        if (tipo == 0x26) return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                        if (tipo == 0x68) return b[0] != 0;
                        if (tipo == 0x6D) return n == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                        if (tipo == 0x6E) return (n == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                        if (tipo == 0x24) return new Guid(b);
                        return new DateTime(1900, 1, 1).AddDays(n == 4 ? BitConverter.ToUInt16(b, 0) : BitConverter.ToInt32(b, 0))
                            .AddMilliseconds(n == 4 ? BitConverter.ToUInt16(b, 2) * 60000.0 : BitConverter.ToUInt32(b, 4) / 0.3);
                    }
                case 0x6A: case 0x6C:
                    {
                        r.ReadByte(); r.ReadByte();
                        byte escala = r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        bool positivo = r.ReadByte() == 1;
                        byte[] b = new byte[16];
                        Array.Copy(r.ReadBytes(n - 1), b, n - 1);
                        return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), !positivo, escala);
                    }
                case 0x28: case 0x29: case 0x2A:
                    {
                        int escala = tipo == 0x28 ? 0 : r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        byte[] b = r.ReadBytes(n);
                        int bytesHora = tipo == 0x28 ? 0 : n - (tipo == 0x2A ? 3 : 0);
                        long hora = 0;
                        for (int i = bytesHora - 1; i >= 0; i--) hora = (hora << 8) | b[i];
                        var tempo = TimeSpan.FromTicks(hora * (long)Math.Pow(10, 7 - escala));
                        if (tipo == 0x29) return tempo;
                        int dias = b[bytesHora] | (b[bytesHora + 1] << 8) | (b[bytesHora + 2] << 16);
                        return new DateTime(1, 1, 1).AddDays(dias) + tempo;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int maximo = r.ReadUInt16();
                        bool unicode = tipo == 0xE7 || tipo == 0xEF, binario = tipo == 0xA5 || tipo == 0xAD;
                        // The five collation bytes are skipped, so 8-bit text is always decoded as
                        // code page 1252 here; SQL Server uses the code page of the collation that
                        // is sent.
                        if (!binario) r.ReadBytes(5);
                        byte[] b = maximo == 0xFFFF ? Plp() : Curto();
                        if (b == null) return null;
                        return binario ? (object)b : unicode ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                default:
                    // Types not in this switch, such as xml or datetimeoffset, throw here, though
                    // SQL Server accepts them.
                    throw new NotSupportedException("Tipo TDS 0x" + tipo.ToString("X2"));
            }
        }

        private byte[] Curto()
        {
            ushort n = r.ReadUInt16();
            return n == 0xFFFF ? null : r.ReadBytes(n);
        }

        private byte[] Plp()
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var b = new MemoryStream();
            for (int n = r.ReadInt32(); n > 0; n = r.ReadInt32()) b.Write(r.ReadBytes(n), 0, n);
            return b.ToArray();
        }
    }
}
