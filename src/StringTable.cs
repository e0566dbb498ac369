/// <summary>
/// Holds 351 public static string fields, from LookupString001 to LookupString351, and fills each
/// one by passing a fixed integer to Localizer.clf. The rest of the program can then read text by
/// field name instead of by number. The class has no methods. All its work happens in the field
/// initializers, which C# runs in declaration order during type initialization, so clf is called
/// once per field, repeated arguments included. Many fields pass the same integer, and whole runs
/// of integers recur in the same order further down. Instances can be created through the default
/// constructor, but they carry no state; every value lives in the shared static fields, which are
/// not readonly and can be reassigned by any caller.
/// </summary>
public sealed class StringTable
{
    /// <summary>
    /// This is the first of the initializers. The class declares no static constructor, so the
    /// runtime may run the whole initializer chain at any point before the first field is read, not
    /// necessarily at that read. It runs the chain once, and threads that touch the type meanwhile
    /// wait for it to finish. If clf throws here or in any later initializer, type initialization
    /// fails and every later access to any StringTable field throws TypeInitializationException.
    /// </summary>
    public static string LookupString001 = Localizer.clf(2130029218);
    public static string LookupString002 = Localizer.clf(2130029215);
    /// <summary>
    /// This argument is also used by LookupString024. It is the only value in the table below the
    /// band that every other field's argument falls in (roughly 2130026497 to 2130029311), so it is
    /// easy to miss when scanning the list by number.
    /// </summary>
    public static string LookupString003 = Localizer.clf(2129986415);
    public static string LookupString004 = Localizer.clf(2130029197);
    /// <summary>
    /// Passes the same argument as LookupString001, and LookupString021 and LookupString321 pass it
    /// too. The four are still separate static variables, so reassigning one at run time leaves the
    /// other three unchanged.
    /// </summary>
    public static string LookupString005 = Localizer.clf(2130029218);
    public static string LookupString006 = Localizer.clf(2130029311);
    /// <summary>
    /// This block uses most of the arguments that make up the eight-field runs further down, but in
    /// a different order. The arguments …29286 and …29270 of LookupString008 and LookupString009
    /// appear between them and nowhere else, so this block is not one of those runs.
    /// </summary>
    public static string LookupString007 = Localizer.clf(2130029295);
    public static string LookupString008 = Localizer.clf(2130029286);
    public static string LookupString009 = Localizer.clf(2130029270);
    public static string LookupString010 = Localizer.clf(2130029254);
    public static string LookupString011 = Localizer.clf(2130029105);
    public static string LookupString012 = Localizer.clf(2130029100);
    public static string LookupString013 = Localizer.clf(2130029083);
    public static string LookupString014 = Localizer.clf(2130029066);
    public static string LookupString015 = Localizer.clf(2130029060);
    /// <summary>
    /// LookupString016, this field and LookupString031 all pass the same argument. Editing the
    /// number in one of them does not affect the other two.
    /// </summary>
    public static string LookupString016 = Localizer.clf(2130029173);
    public static string LookupString017 = Localizer.clf(2130029153);
    public static string LookupString018 = Localizer.clf(2130029139);
    public static string LookupString019 = Localizer.clf(2130029173);
    /// <summary>
    /// This argument recurs in thirteen fields across the table, often within a few fields after an
    /// eight-field run. That makes it the most widely shared single value outside those runs.
    /// </summary>
    public static string LookupString020 = Localizer.clf(2130029123);
    /// <summary>
    /// LookupString021 to LookupString025 repeat the arguments of LookupString001 to
    /// LookupString004 in the same order, with LookupString022 slotted in as the only new value.
    /// LookupString027 then matches LookupString006.
    /// </summary>
    public static string LookupString021 = Localizer.clf(2130029218);
    public static string LookupString022 = Localizer.clf(2130027966);
    public static string LookupString023 = Localizer.clf(2130029215);
    public static string LookupString024 = Localizer.clf(2129986415);
    public static string LookupString025 = Localizer.clf(2130029197);
    public static string LookupString026 = Localizer.clf(2130027944);
    public static string LookupString027 = Localizer.clf(2130029311);
    public static string LookupString028 = Localizer.clf(2130029083);
    public static string LookupString029 = Localizer.clf(2130029153);
    public static string LookupString030 = Localizer.clf(2130029139);
    public static string LookupString031 = Localizer.clf(2130029173);
    /// <summary>
    /// LookupString032 through LookupString045 form a sequence that reappears at LookupString163
    /// through LookupString176. The only differences are that LookupString042 (argument …27883) has
    /// no counterpart there and LookupString171 (…28164) is added. A change meant for both places
    /// must be made twice.
    /// </summary>
    public static string LookupString032 = Localizer.clf(2130027928);
    public static string LookupString033 = Localizer.clf(2130027914);
    public static string LookupString034 = Localizer.clf(2130028025);
    public static string LookupString035 = Localizer.clf(2130028010);
    public static string LookupString036 = Localizer.clf(2130027999);
    public static string LookupString037 = Localizer.clf(2130027982);
    public static string LookupString038 = Localizer.clf(2130027825);
    public static string LookupString039 = Localizer.clf(2130027808);
    public static string LookupString040 = Localizer.clf(2130027792);
    public static string LookupString041 = Localizer.clf(2130027783);
    public static string LookupString042 = Localizer.clf(2130027883);
    public static string LookupString043 = Localizer.clf(2130027864);
    public static string LookupString044 = Localizer.clf(2130027860);
    public static string LookupString045 = Localizer.clf(2130027845);
    /// <summary>
    /// Starts the first of 11 runs of eight fields that pass the same arguments in the same order:
    /// …29295, …29254, …29105, …29083, …29066, …29060, …29100, …29153. The other runs begin at
    /// LookupString066, 089, 119, 136, 177, 200, 232, 260, 279 and 326. Each copy is its own field,
    /// so changing one argument changes only that field.
    /// </summary>
    public static string LookupString046 = Localizer.clf(2130029295);
    public static string LookupString047 = Localizer.clf(2130029254);
    public static string LookupString048 = Localizer.clf(2130029105);
    public static string LookupString049 = Localizer.clf(2130029083);
    public static string LookupString050 = Localizer.clf(2130029066);
    public static string LookupString051 = Localizer.clf(2130029060);
    public static string LookupString052 = Localizer.clf(2130029100);
    public static string LookupString053 = Localizer.clf(2130029153);
    /// <summary>
    /// LookupString054 to LookupString065 reappear as LookupString187 to LookupString199 in the
    /// same order. The one difference is an extra field, LookupString198, inserted just before the
    /// last.
    /// </summary>
    public static string LookupString054 = Localizer.clf(2130027689);
    public static string LookupString055 = Localizer.clf(2130027673);
    public static string LookupString056 = Localizer.clf(2130027661);
    public static string LookupString057 = Localizer.clf(2130027774);
    public static string LookupString058 = Localizer.clf(2130029123);
    public static string LookupString059 = Localizer.clf(2130027757);
    public static string LookupString060 = Localizer.clf(2130027736);
    public static string LookupString061 = Localizer.clf(2130027727);
    public static string LookupString062 = Localizer.clf(2130027914);
    public static string LookupString063 = Localizer.clf(2130027577);
    public static string LookupString064 = Localizer.clf(2130027567);
    public static string LookupString065 = Localizer.clf(2130027551);
    public static string LookupString066 = Localizer.clf(2130029295);
    public static string LookupString067 = Localizer.clf(2130029254);
    public static string LookupString068 = Localizer.clf(2130029105);
    public static string LookupString069 = Localizer.clf(2130029083);
    public static string LookupString070 = Localizer.clf(2130029066);
    public static string LookupString071 = Localizer.clf(2130029060);
    public static string LookupString072 = Localizer.clf(2130029100);
    public static string LookupString073 = Localizer.clf(2130029153);
    public static string LookupString074 = Localizer.clf(2130029123);
    /// <summary>
    /// LookupString075 to LookupString083 match LookupString209 to LookupString217 in order. The
    /// exception is that LookupString080 and LookupString081 are replaced there by LookupString214
    /// and LookupString215, which share one argument with each other.
    /// </summary>
    public static string LookupString075 = Localizer.clf(2130027528);
    public static string LookupString076 = Localizer.clf(2130027647);
    public static string LookupString077 = Localizer.clf(2130027914);
    public static string LookupString078 = Localizer.clf(2130028025);
    public static string LookupString079 = Localizer.clf(2130027625);
    public static string LookupString080 = Localizer.clf(2130027615);
    public static string LookupString081 = Localizer.clf(2130027599);
    public static string LookupString082 = Localizer.clf(2130028476);
    public static string LookupString083 = Localizer.clf(2130028463);
    public static string LookupString084 = Localizer.clf(2130028446);
    public static string LookupString085 = Localizer.clf(2130028424);
    public static string LookupString086 = Localizer.clf(2130028543);
    public static string LookupString087 = Localizer.clf(2130028524);
    public static string LookupString088 = Localizer.clf(2130028511);
    public static string LookupString089 = Localizer.clf(2130029295);
    public static string LookupString090 = Localizer.clf(2130029254);
    public static string LookupString091 = Localizer.clf(2130029105);
    public static string LookupString092 = Localizer.clf(2130029083);
    public static string LookupString093 = Localizer.clf(2130029066);
    public static string LookupString094 = Localizer.clf(2130029060);
    public static string LookupString095 = Localizer.clf(2130029100);
    public static string LookupString096 = Localizer.clf(2130029153);
    /// <summary>
    /// LookupString097 to LookupString118 and LookupString240 to LookupString259 follow nearly the
    /// same order. The later block drops the arguments of LookupString098, LookupString099 and
    /// LookupString108, and adds …28164 as LookupString257.
    /// </summary>
    public static string LookupString097 = Localizer.clf(2130028494);
    public static string LookupString098 = Localizer.clf(2130027689);
    public static string LookupString099 = Localizer.clf(2130028350);
    public static string LookupString100 = Localizer.clf(2130029123);
    public static string LookupString101 = Localizer.clf(2130027928);
    public static string LookupString102 = Localizer.clf(2130027914);
    public static string LookupString103 = Localizer.clf(2130028323);
    public static string LookupString104 = Localizer.clf(2130027982);
    public static string LookupString105 = Localizer.clf(2130027615);
    public static string LookupString106 = Localizer.clf(2130028305);
    public static string LookupString107 = Localizer.clf(2130028293);
    public static string LookupString108 = Localizer.clf(2130028395);
    public static string LookupString109 = Localizer.clf(2130028380);
    public static string LookupString110 = Localizer.clf(2130028358);
    public static string LookupString111 = Localizer.clf(2130028446);
    public static string LookupString112 = Localizer.clf(2130028208);
    public static string LookupString113 = Localizer.clf(2130027825);
    public static string LookupString114 = Localizer.clf(2130028197);
    public static string LookupString115 = Localizer.clf(2130028182);
    public static string LookupString116 = Localizer.clf(2130027808);
    public static string LookupString117 = Localizer.clf(2130027792);
    public static string LookupString118 = Localizer.clf(2130027783);
    public static string LookupString119 = Localizer.clf(2130029295);
    public static string LookupString120 = Localizer.clf(2130029254);
    public static string LookupString121 = Localizer.clf(2130029105);
    public static string LookupString122 = Localizer.clf(2130029083);
    public static string LookupString123 = Localizer.clf(2130029066);
    public static string LookupString124 = Localizer.clf(2130029060);
    public static string LookupString125 = Localizer.clf(2130029100);
    public static string LookupString126 = Localizer.clf(2130029153);
    public static string LookupString127 = Localizer.clf(2130029123);
    /// <summary>
    /// This argument, …28164, is also passed by LookupString171, 198, 226, 257 and 275, each time
    /// at a different position within its surrounding block. Searching by the number finds all six
    /// fields.
    /// </summary>
    public static string LookupString128 = Localizer.clf(2130028164);
    public static string LookupString129 = Localizer.clf(2130027928);
    public static string LookupString130 = Localizer.clf(2130027914);
    public static string LookupString131 = Localizer.clf(2130027982);
    public static string LookupString132 = Localizer.clf(2130027808);
    public static string LookupString133 = Localizer.clf(2130027864);
    public static string LookupString134 = Localizer.clf(2130027860);
    public static string LookupString135 = Localizer.clf(2130027845);
    public static string LookupString136 = Localizer.clf(2130029295);
    public static string LookupString137 = Localizer.clf(2130029254);
    public static string LookupString138 = Localizer.clf(2130029105);
    public static string LookupString139 = Localizer.clf(2130029083);
    public static string LookupString140 = Localizer.clf(2130029066);
    public static string LookupString141 = Localizer.clf(2130029060);
    public static string LookupString142 = Localizer.clf(2130029100);
    public static string LookupString143 = Localizer.clf(2130029153);
    /// <summary>
    /// LookupString144 to LookupString149 and LookupString289 to LookupString294 pass identical
    /// arguments in identical order, six fields in each group.
    /// </summary>
    public static string LookupString144 = Localizer.clf(2130027689);
    public static string LookupString145 = Localizer.clf(2130027673);
    public static string LookupString146 = Localizer.clf(2130028272);
    public static string LookupString147 = Localizer.clf(2130028262);
    public static string LookupString148 = Localizer.clf(2130027661);
    public static string LookupString149 = Localizer.clf(2130029123);
    public static string LookupString150 = Localizer.clf(2130028232);
    public static string LookupString151 = Localizer.clf(2130028231);
    public static string LookupString152 = Localizer.clf(2130028084);
    public static string LookupString153 = Localizer.clf(2130028070);
    public static string LookupString154 = Localizer.clf(2130028054);
    public static string LookupString155 = Localizer.clf(2130028044);
    public static string LookupString156 = Localizer.clf(2130028154);
    public static string LookupString157 = Localizer.clf(2130028145);
    public static string LookupString158 = Localizer.clf(2130028143);
    public static string LookupString159 = Localizer.clf(2130028134);
    public static string LookupString160 = Localizer.clf(2130028113);
    public static string LookupString161 = Localizer.clf(2130029083);
    public static string LookupString162 = Localizer.clf(2130029153);
    public static string LookupString163 = Localizer.clf(2130027928);
    public static string LookupString164 = Localizer.clf(2130027914);
    public static string LookupString165 = Localizer.clf(2130028025);
    public static string LookupString166 = Localizer.clf(2130028010);
    public static string LookupString167 = Localizer.clf(2130027999);
    public static string LookupString168 = Localizer.clf(2130027982);
    public static string LookupString169 = Localizer.clf(2130027825);
    public static string LookupString170 = Localizer.clf(2130027808);
    public static string LookupString171 = Localizer.clf(2130028164);
    public static string LookupString172 = Localizer.clf(2130027792);
    public static string LookupString173 = Localizer.clf(2130027783);
    public static string LookupString174 = Localizer.clf(2130027864);
    public static string LookupString175 = Localizer.clf(2130027860);
    public static string LookupString176 = Localizer.clf(2130027845);
    public static string LookupString177 = Localizer.clf(2130029295);
    public static string LookupString178 = Localizer.clf(2130029254);
    public static string LookupString179 = Localizer.clf(2130029105);
    public static string LookupString180 = Localizer.clf(2130029083);
    public static string LookupString181 = Localizer.clf(2130029066);
    public static string LookupString182 = Localizer.clf(2130029060);
    public static string LookupString183 = Localizer.clf(2130029100);
    public static string LookupString184 = Localizer.clf(2130029153);
    /// <summary>
    /// The pair LookupString185 and LookupString186 recurs as LookupString268 and 269 and as
    /// LookupString287 and 288. Each time it comes right after one of the eight-field runs.
    /// </summary>
    public static string LookupString185 = Localizer.clf(2130028097);
    public static string LookupString186 = Localizer.clf(2130026932);
    public static string LookupString187 = Localizer.clf(2130027689);
    public static string LookupString188 = Localizer.clf(2130027673);
    public static string LookupString189 = Localizer.clf(2130027661);
    public static string LookupString190 = Localizer.clf(2130027774);
    public static string LookupString191 = Localizer.clf(2130029123);
    public static string LookupString192 = Localizer.clf(2130027757);
    public static string LookupString193 = Localizer.clf(2130027736);
    public static string LookupString194 = Localizer.clf(2130027727);
    public static string LookupString195 = Localizer.clf(2130027914);
    public static string LookupString196 = Localizer.clf(2130027577);
    public static string LookupString197 = Localizer.clf(2130027567);
    public static string LookupString198 = Localizer.clf(2130028164);
    public static string LookupString199 = Localizer.clf(2130027551);
    public static string LookupString200 = Localizer.clf(2130029295);
    public static string LookupString201 = Localizer.clf(2130029254);
    public static string LookupString202 = Localizer.clf(2130029105);
    public static string LookupString203 = Localizer.clf(2130029083);
    public static string LookupString204 = Localizer.clf(2130029066);
    public static string LookupString205 = Localizer.clf(2130029060);
    public static string LookupString206 = Localizer.clf(2130029100);
    public static string LookupString207 = Localizer.clf(2130029153);
    public static string LookupString208 = Localizer.clf(2130029123);
    public static string LookupString209 = Localizer.clf(2130027528);
    public static string LookupString210 = Localizer.clf(2130027647);
    public static string LookupString211 = Localizer.clf(2130027914);
    public static string LookupString212 = Localizer.clf(2130028025);
    public static string LookupString213 = Localizer.clf(2130027625);
    public static string LookupString214 = Localizer.clf(2130026904);
    public static string LookupString215 = Localizer.clf(2130026904);
    public static string LookupString216 = Localizer.clf(2130028476);
    public static string LookupString217 = Localizer.clf(2130028463);
    public static string LookupString218 = Localizer.clf(2130027007);
    public static string LookupString219 = Localizer.clf(2130026970);
    public static string LookupString220 = Localizer.clf(2130026809);
    public static string LookupString221 = Localizer.clf(2130026786);
    public static string LookupString222 = Localizer.clf(2130026767);
    public static string LookupString223 = Localizer.clf(2130026871);
    public static string LookupString224 = Localizer.clf(2130028446);
    public static string LookupString225 = Localizer.clf(2130028424);
    public static string LookupString226 = Localizer.clf(2130028164);
    public static string LookupString227 = Localizer.clf(2130028543);
    public static string LookupString228 = Localizer.clf(2130026835);
    public static string LookupString229 = Localizer.clf(2130026674);
    public static string LookupString230 = Localizer.clf(2130026645);
    public static string LookupString231 = Localizer.clf(2130026738);
    public static string LookupString232 = Localizer.clf(2130029295);
    public static string LookupString233 = Localizer.clf(2130029254);
    public static string LookupString234 = Localizer.clf(2130029105);
    public static string LookupString235 = Localizer.clf(2130029083);
    public static string LookupString236 = Localizer.clf(2130029066);
    public static string LookupString237 = Localizer.clf(2130029060);
    public static string LookupString238 = Localizer.clf(2130029100);
    public static string LookupString239 = Localizer.clf(2130029153);
    public static string LookupString240 = Localizer.clf(2130028494);
    public static string LookupString241 = Localizer.clf(2130029123);
    public static string LookupString242 = Localizer.clf(2130027928);
    public static string LookupString243 = Localizer.clf(2130027914);
    public static string LookupString244 = Localizer.clf(2130028323);
    public static string LookupString245 = Localizer.clf(2130027982);
    public static string LookupString246 = Localizer.clf(2130027615);
    public static string LookupString247 = Localizer.clf(2130028305);
    public static string LookupString248 = Localizer.clf(2130028293);
    public static string LookupString249 = Localizer.clf(2130028380);
    public static string LookupString250 = Localizer.clf(2130028358);
    public static string LookupString251 = Localizer.clf(2130028446);
    public static string LookupString252 = Localizer.clf(2130028208);
    public static string LookupString253 = Localizer.clf(2130027825);
    public static string LookupString254 = Localizer.clf(2130028197);
    public static string LookupString255 = Localizer.clf(2130028182);
    public static string LookupString256 = Localizer.clf(2130027808);
    public static string LookupString257 = Localizer.clf(2130028164);
    public static string LookupString258 = Localizer.clf(2130027792);
    public static string LookupString259 = Localizer.clf(2130027783);
    public static string LookupString260 = Localizer.clf(2130029295);
    public static string LookupString261 = Localizer.clf(2130029254);
    public static string LookupString262 = Localizer.clf(2130029105);
    public static string LookupString263 = Localizer.clf(2130029083);
    public static string LookupString264 = Localizer.clf(2130029066);
    public static string LookupString265 = Localizer.clf(2130029060);
    public static string LookupString266 = Localizer.clf(2130029100);
    public static string LookupString267 = Localizer.clf(2130029153);
    public static string LookupString268 = Localizer.clf(2130028097);
    public static string LookupString269 = Localizer.clf(2130026932);
    public static string LookupString270 = Localizer.clf(2130029123);
    /// <summary>
    /// LookupString271 to LookupString278 repeat the arguments of LookupString129 to
    /// LookupString135 plus …28164. Here that value sits after LookupString274, whereas the earlier
    /// block places it before LookupString129, as LookupString128.
    /// </summary>
    public static string LookupString271 = Localizer.clf(2130027928);
    public static string LookupString272 = Localizer.clf(2130027914);
    public static string LookupString273 = Localizer.clf(2130027982);
    public static string LookupString274 = Localizer.clf(2130027808);
    public static string LookupString275 = Localizer.clf(2130028164);
    public static string LookupString276 = Localizer.clf(2130027864);
    public static string LookupString277 = Localizer.clf(2130027860);
    public static string LookupString278 = Localizer.clf(2130027845);
    public static string LookupString279 = Localizer.clf(2130029295);
    public static string LookupString280 = Localizer.clf(2130029254);
    public static string LookupString281 = Localizer.clf(2130029105);
    public static string LookupString282 = Localizer.clf(2130029083);
    public static string LookupString283 = Localizer.clf(2130029066);
    public static string LookupString284 = Localizer.clf(2130029060);
    public static string LookupString285 = Localizer.clf(2130029100);
    public static string LookupString286 = Localizer.clf(2130029153);
    public static string LookupString287 = Localizer.clf(2130028097);
    public static string LookupString288 = Localizer.clf(2130026932);
    public static string LookupString289 = Localizer.clf(2130027689);
    public static string LookupString290 = Localizer.clf(2130027673);
    public static string LookupString291 = Localizer.clf(2130028272);
    public static string LookupString292 = Localizer.clf(2130028262);
    public static string LookupString293 = Localizer.clf(2130027661);
    public static string LookupString294 = Localizer.clf(2130029123);
    public static string LookupString295 = Localizer.clf(2130026707);
    public static string LookupString296 = Localizer.clf(2130028231);
    public static string LookupString297 = Localizer.clf(2130026698);
    /// <summary>
    /// LookupString298 and LookupString299 pass the same pair of arguments as LookupString318 and
    /// LookupString319, in the same order.
    /// </summary>
    public static string LookupString298 = Localizer.clf(2130028084);
    public static string LookupString299 = Localizer.clf(2130026553);
    /// <summary>
    /// LookupString300 and 301, 310 and 311, and 315 and 316 each pass …29083 and then …29153.
    /// LookupString320 and LookupString322 pass the same two, with LookupString321 between them.
    /// These are the fourth and eighth arguments of every eight-field run.
    /// </summary>
    public static string LookupString300 = Localizer.clf(2130029083);
    public static string LookupString301 = Localizer.clf(2130029153);
    public static string LookupString302 = Localizer.clf(2130028084);
    public static string LookupString303 = Localizer.clf(2130028070);
    public static string LookupString304 = Localizer.clf(2130029100);
    public static string LookupString305 = Localizer.clf(2130029295);
    public static string LookupString306 = Localizer.clf(2130026551);
    public static string LookupString307 = Localizer.clf(2130026541);
    public static string LookupString308 = Localizer.clf(2130026525);
    public static string LookupString309 = Localizer.clf(2130026507);
    public static string LookupString310 = Localizer.clf(2130029083);
    public static string LookupString311 = Localizer.clf(2130029153);
    public static string LookupString312 = Localizer.clf(2130028070);
    public static string LookupString313 = Localizer.clf(2130026497);
    public static string LookupString314 = Localizer.clf(2130026622);
    public static string LookupString315 = Localizer.clf(2130029083);
    public static string LookupString316 = Localizer.clf(2130029153);
    public static string LookupString317 = Localizer.clf(2130027757);
    public static string LookupString318 = Localizer.clf(2130028084);
    public static string LookupString319 = Localizer.clf(2130026553);
    public static string LookupString320 = Localizer.clf(2130029083);
    public static string LookupString321 = Localizer.clf(2130029218);
    public static string LookupString322 = Localizer.clf(2130029153);
    public static string LookupString323 = Localizer.clf(2130026603);
    public static string LookupString324 = Localizer.clf(2130026594);
    public static string LookupString325 = Localizer.clf(2130026585);
    public static string LookupString326 = Localizer.clf(2130029295);
    public static string LookupString327 = Localizer.clf(2130029254);
    public static string LookupString328 = Localizer.clf(2130029105);
    public static string LookupString329 = Localizer.clf(2130029083);
    public static string LookupString330 = Localizer.clf(2130029066);
    public static string LookupString331 = Localizer.clf(2130029060);
    public static string LookupString332 = Localizer.clf(2130029100);
    public static string LookupString333 = Localizer.clf(2130029153);
    public static string LookupString334 = Localizer.clf(2130026583);
    public static string LookupString335 = Localizer.clf(2130026573);
    public static string LookupString336 = Localizer.clf(2130026564);
    public static string LookupString337 = Localizer.clf(2130027442);
    public static string LookupString338 = Localizer.clf(2130029123);
    public static string LookupString339 = Localizer.clf(2130027432);
    public static string LookupString340 = Localizer.clf(2130027431);
    public static string LookupString341 = Localizer.clf(2130027421);
    /// <summary>
    /// LookupString342 and LookupString347 share an argument, as do LookupString343 and
    /// LookupString351. In this last block, LookupString338 and LookupString350 also share the
    /// widely used …29123.
    /// </summary>
    public static string LookupString342 = Localizer.clf(2130027412);
    public static string LookupString343 = Localizer.clf(2130027393);
    public static string LookupString344 = Localizer.clf(2130027518);
    public static string LookupString345 = Localizer.clf(2130027496);
    public static string LookupString346 = Localizer.clf(2130027494);
    public static string LookupString347 = Localizer.clf(2130027412);
    public static string LookupString348 = Localizer.clf(2130027472);
    public static string LookupString349 = Localizer.clf(2130027458);
    public static string LookupString350 = Localizer.clf(2130029123);
    /// <summary>
    /// This is the last initializer. Once it returns, type initialization is complete and every
    /// field holds the string clf produced for it, until code elsewhere assigns a new value.
    /// </summary>
    public static string LookupString351 = Localizer.clf(2130027393);
}
