# Turns aapt's R.txt ("int <type> <name> <id>") into the widget's R class (Java side,
# com.widget.dorvelix.R) and the binding's Resource class (C# side, as Xamarin generates it).
{ ids[$2] = ids[$2] sprintf ("\t\t\tpublic const int %s = %s;\n", $3, $4); if (!($2 in seen)) { seen[$2] = 1; order[n++] = $2 } }
END {
	print "// Generated at build by aapt from AndroidManifest.xml and res/ (see R.awk)."
	print "namespace com.widget.dorvelix\n{\n\tpublic sealed class R\n\t{"
	for (i = 0; i < n; i++) printf "\t\tpublic sealed class @%s\n\t\t{\n%s\t\t}\n", order[i], ids[order[i]]
	print "\t}\n}\n\nnamespace Shared.Droid.DorveLix\n{\n\tpublic partial class Resource\n\t{"
	for (i = 0; i < n; i++) printf "\t\tpublic partial class %s\n\t\t{\n%s\t\t}\n", toupper (substr (order[i], 1, 1)) substr (order[i], 2), ids[order[i]]
	print "\t}\n}"
}
