Program.exe: src/*.cs stubs/*.cs
	mcs -pkg:dotnet -out:$@ $^
test: Program.exe
	xvfb-run -a sh test.sh | diff test.out -
