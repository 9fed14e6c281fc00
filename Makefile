build:
	mkdir -p src/TestProject/bin
	mcs -t:library -r:System.Web -out:src/TestProject/bin/TestProject.dll src/TestProject/_Default.aspx.cs
test: build
	sh test.sh
run: build
	lighttpd -D -f lighttpd.conf
